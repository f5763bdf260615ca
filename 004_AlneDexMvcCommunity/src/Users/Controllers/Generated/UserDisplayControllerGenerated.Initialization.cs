/*
 * Builds, on its first call, the step that shows a user's general information inside the display
 * screen's step place. It belongs to the same partial controller whose other file builds the
 * breadcrumb, main form and toolbar. The method creates one MVCViewStep and wires its click to an
 * Ajax post to StepManagerGoToStep. It attaches the inner user information table and a fixed
 * label, then registers the step with the shared _stpmStepManager. While the step is unlocked, it
 * rebuilds the step's node list from 37 fields of Model.UserToDisplay, giving each unnamed field a
 * translated step name. Finally it applies service action configuration and, when that disables or
 * hides the step, sets StepOver on the matching step in Model.StepManager; ParentElement is
 * whatever _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace holds at that moment, so the step
 * has no parent if that field is still null.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region UserDisplayControllerGenerated
    /// <summary>
    /// Generated Controller for UserDisplay controller
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        #region Initialization
        
        /// <summary>
        /// Auto-Generated function for UserInformationElement element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationElement()
        {
        	// The step is built only once per controller instance. A second call finds the field
        	// already set and does nothing, so the click trigger, label, child table and step
        	// manager entry are never added twice.
        	if(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation == null)
	         {
	         	// One empty wrapper instance serves as both HelpText and Title.
	         	var emptyWrapper = new StringValueWrapper("");
	         	// The resource key is the screen code followed by the element Id. The same key is
	         	// used as the screen code of every step-name translation below. Changing one
	         	// without the others splits them across different translation entries.
	         	this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation = new MVCViewStep("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation")
	         	{
	         		Controller = this, 
	         		Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
	         		ParentElement =  this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace, 
	         		HelpText = emptyWrapper, 
	         		Title = emptyWrapper, 
	         		IsLocked = false, 
	         		Printable = true
	         		};
	         		
    				// Clicking the step posts back to StepManagerGoToStep by Ajax. The command
    				// argument is the step's own Id, so the action can tell which step was chosen.
    				// BypassFormSubmit is false, so the form is sent with the request. BlockForm
    				// is false, so the form is not blocked while the request runs.
    				this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.OnClick.Add(new MVCViewElementPostBackTrigger()
         			{
         				AreaName = this.AreaName,
         				ControllerName = this.ControllerName, 
         				BypassFormSubmit = false, 
         				ActionName = "StepManagerGoToStep", 
         				UseAjax = true, 
         				BlockForm = false, 
         				CommandArguments = new StringValueWrapper("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation")
         			});
         			
         			// A locked step gets no inner user information table. The same check guards
         			// the field nodes further down.
         			if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         	{
		         		// The child table has to be initialized before it is added, because the
		         		// field read on the next line is set by that call.
		         		this.InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationElement();
		         		// The table that the preceding call leaves in its field is attached as the
		         		// step's only child from this method. The step is constructed with
		         		// IsLocked false a few lines above, so on a first call this is the path
		         		// taken, and the table is added before the label is set and before the
		         		// step is registered with the step manager.
		         		this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation);
		         	}
		         	
         			// The label's Text is a fixed "General Information" string, not a translated
         			// one. The field step names below go through the translator with the same
         			// default text.
         			this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.AssociatedLabel = new MVCViewLabel("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation")
	         		{
	         			Controller = this, 
	         		    Id = "UserInformationLabel", 
	         		    Text = new StringValueWrapper("General Information")
	         		    };
	         		    
	         		// The step is registered with the step manager before the service action
	         		// configuration is applied. That order lets the configuration check at the end
	         		// find it through Model.StepManager.
	         		this._stpmStepManager.AddStep(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation);
	         
				// One wrapper is declared per field, 0 to 36, so there are 37 fields in all. Each
				// one is assigned only when its field has no step name.
				TranslatorValueWrapper __generatedWrapper0;
				// Wrapper numbers follow node order: wrapper N serves the field that becomes node
				// N+1 after ClearNodes empties the step. Wrapper 0 serves ActivationState, the
				// first node, and this wrapper 1 serves Code, the second.
				TranslatorValueWrapper __generatedWrapper1;
				// Wrappers 2 to 9 serve JobTitle, Title, CompleteName, Surname, BirthDate,
				// EducationalLevel, Gender and HasDisabilities. These are the remaining top-level
				// fields read straight from UserToDisplay.Value before the first nested group
				// begins.
				TranslatorValueWrapper __generatedWrapper2;
				TranslatorValueWrapper __generatedWrapper3;
				TranslatorValueWrapper __generatedWrapper4;
				TranslatorValueWrapper __generatedWrapper5;
				TranslatorValueWrapper __generatedWrapper6;
				TranslatorValueWrapper __generatedWrapper7;
				TranslatorValueWrapper __generatedWrapper8;
				TranslatorValueWrapper __generatedWrapper9;
				// Wrappers 10 to 16 serve the seven fields under Disabilities.Value, one each, in
				// the same order in which those fields are later added as nodes.
				TranslatorValueWrapper __generatedWrapper10;
				TranslatorValueWrapper __generatedWrapper11;
				TranslatorValueWrapper __generatedWrapper12;
				TranslatorValueWrapper __generatedWrapper13;
				TranslatorValueWrapper __generatedWrapper14;
				TranslatorValueWrapper __generatedWrapper15;
				TranslatorValueWrapper __generatedWrapper16;
				// Wrappers 17 and 18 serve DisplayName and EmployeeNumber, two top-level fields
				// placed between the disability group and the ID card group.
				TranslatorValueWrapper __generatedWrapper17;
				TranslatorValueWrapper __generatedWrapper18;
				// Wrappers 19 to 23 serve the five fields under IDCard.Value, and wrapper 24
				// serves SocialStratum, which comes right after them.
				TranslatorValueWrapper __generatedWrapper19;
				TranslatorValueWrapper __generatedWrapper20;
				TranslatorValueWrapper __generatedWrapper21;
				TranslatorValueWrapper __generatedWrapper22;
				TranslatorValueWrapper __generatedWrapper23;
				TranslatorValueWrapper __generatedWrapper24;
				// Wrappers 25 to 33 serve the nine fields under Contact.Value. Count check: 10
				// top-level, 7 disability, 2 top-level, 5 ID card, 1 social stratum and 9 contact
				// fields give 34 fields, matching wrappers 0 to 33.
				TranslatorValueWrapper __generatedWrapper25;
				TranslatorValueWrapper __generatedWrapper26;
				TranslatorValueWrapper __generatedWrapper27;
				TranslatorValueWrapper __generatedWrapper28;
				TranslatorValueWrapper __generatedWrapper29;
				TranslatorValueWrapper __generatedWrapper30;
				TranslatorValueWrapper __generatedWrapper31;
				TranslatorValueWrapper __generatedWrapper32;
				TranslatorValueWrapper __generatedWrapper33;
				// Wrappers 34, 35 and 36 serve isCompanyDefaultSettings, TimeZoneRefDataCode and
				// LanguageCode. These 3 added to the 34 above give the 37 fields of this step, one
				// wrapper per field.
				TranslatorValueWrapper __generatedWrapper34;
				TranslatorValueWrapper __generatedWrapper35;
				TranslatorValueWrapper __generatedWrapper36;
				// This outer check and the inner per-field checks test the same IsLocked flag.
				// When the step is locked, no node is cleared or added, and no step name is filled
				// in.
				if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
				{
		         		    // Clearing the step's nodes first makes the field list below a fresh
		         		    // set on each run of this block. Without it, nodes could pile up as
		         		    // duplicates.
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.ClearNodes();
		         		// Each field keeps a StepName it already has. Only a null or empty name
		         		// gets the translated "General Information" caption. Every field in this
		         		// block gets the same screen code, scope and default, so on a fresh model
		         		// they all report this one step. The same pattern repeats for each field
		         		// below.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.ActivationState.StepName))
		         		{
		         			// The wrapper is created only inside this branch, so a field that
		         			// already has a step name causes no translator wrapper to be built for
		         			// it. Only the field's StepName changes here. The field's own data in
		         			// the model is left as it is.
		         			__generatedWrapper0 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// Value is read once, when the field had no step name. Later runs
		         			// leave the stored name alone because it is no longer empty.
		         			this.Model.UserToDisplay.Value.ActivationState.StepName = __generatedWrapper0.Value;
		         		}
		         		// This node check does not depend on the StepName branch above, so a field
		         		// whose name was already set still becomes a node. Example: with
		         		// ActivationState.StepName equal to " ", IsNullOrEmpty returns false, the
		         		// space is kept as the name, and the field is still added as node 1.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.ActivationState);
		         		// Code goes through the same two steps as ActivationState: it is named if
		         		// unnamed, then added. Nodes go into RealStep in the order written, so
		         		// Code is node 2.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Code.StepName))
		         		{
		         			__generatedWrapper1 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// If Value comes back null or empty, Code still counts as unnamed. A
		         			// later pass through this block would then build a new wrapper and
		         			// read Value again, rather than keeping the empty result.
		         			this.Model.UserToDisplay.Value.Code.StepName = __generatedWrapper1.Value;
		         		}
		         		// AddNode is called once per field on each pass through this unlocked
		         		// block, and ClearNodes ran first, so the step holds the 37 fields in the
		         		// order written here. On a locked step nothing is cleared or added, and
		         		// whatever nodes the step already had stay as they were.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Code);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.JobTitle.StepName))
		         		{
		         			// Wrapper 2 for JobTitle is a separate object from wrappers 0 and 1,
		         			// although its three settings are the same. On a model where no field
		         			// has a step name, this method therefore reads Value 37 separate
		         			// times, once per wrapper.
		         			__generatedWrapper2 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.JobTitle.StepName = __generatedWrapper2.Value;
		         		}
		         		// JobTitle becomes node 3.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.JobTitle);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Title.StepName))
		         		{
		         			// This is the model's Title field, handled like any other field here.
		         			// Its StepName has nothing to do with the step's own Title property,
		         			// which was set above to the shared empty wrapper.
		         			__generatedWrapper3 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Title.StepName = __generatedWrapper3.Value;
		         		}
		         		// Title becomes node 4.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Title);
		         		// CompleteName and Surname are two independent nodes. One can keep a
		         		// preset step name while the other receives the translated caption,
		         		// because each has its own IsNullOrEmpty test.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.CompleteName.StepName))
		         		{
		         			__generatedWrapper4 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.CompleteName.StepName = __generatedWrapper4.Value;
		         		}
		         		// CompleteName becomes node 5 and Surname, next, node 6.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.CompleteName);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Surname.StepName))
		         		{
		         			__generatedWrapper5 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Surname.StepName = __generatedWrapper5.Value;
		         		}
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Surname);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.BirthDate.StepName))
		         		{
		         			__generatedWrapper6 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// Worked check of the index rule: BirthDate uses wrapper 6 and is
		         			// added just below as node 7.
		         			this.Model.UserToDisplay.Value.BirthDate.StepName = __generatedWrapper6.Value;
		         		}
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.BirthDate);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.EducationalLevel.StepName))
		         		{
		         			__generatedWrapper7 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.EducationalLevel.StepName = __generatedWrapper7.Value;
		         		}
		         		// EducationalLevel becomes node 8.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.EducationalLevel);
		         		// Gender uses wrapper 8 and becomes node 9. As with every field, null or
		         		// an empty string is replaced, while any other text, whitespace included,
		         		// is kept as it is.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Gender.StepName))
		         		{
		         			__generatedWrapper8 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Gender.StepName = __generatedWrapper8.Value;
		         		}
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Gender);
		         		// HasDisabilities is added before any of the nested disability fields. In
		         		// the step's node list the flag is node 10, ahead of its seven detail
		         		// fields at nodes 11 to 17.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.HasDisabilities.StepName))
		         		{
		         			__generatedWrapper9 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// Wrapper 9 is the last one used in the first run of top-level fields.
		         			// The next wrapper serves a nested field.
		         			this.Model.UserToDisplay.Value.HasDisabilities.StepName = __generatedWrapper9.Value;
		         		}
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.HasDisabilities);
		         		// The disability fields are reached through Disabilities.Value. The seven
		         		// nested fields (auditory, physical, intellectual, multiple, psychosocial,
		         		// deafblindness, visual) each get their own node and step name.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Auditory.StepName))
		         		{
		         			// Each disability access walks UserToDisplay.Value and then
		         			// Disabilities.Value again. The path is not held in a local, so every
		         			// read gets what those properties return at that moment.
		         			__generatedWrapper10 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Auditory.StepName = __generatedWrapper10.Value;
		         		}
		         		// Auditory becomes node 11. Only the nested fields are added, one by one.
		         		// The Disabilities container itself never becomes a node in this method.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Auditory);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Physical.StepName))
		         		{
		         			__generatedWrapper11 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Physical.StepName = __generatedWrapper11.Value;
		         		}
		         		// Physical becomes node 12 and follows the same pattern as the other
		         		// nested fields: it is named if unnamed, then added.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Physical);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual.StepName))
		         		{
		         			__generatedWrapper12 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual.StepName = __generatedWrapper12.Value;
		         		}
		         		// Intellectual becomes node 13.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Multiple.StepName))
		         		{
		         			__generatedWrapper13 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// A model that already names some disability fields but not others
		         			// ends up with a mix of preset and translated names inside this one
		         			// step, since each field is tested on its own.
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Multiple.StepName = __generatedWrapper13.Value;
		         		}
		         		// Multiple becomes node 14.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Multiple);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Psychosocial.StepName))
		         		{
		         			__generatedWrapper14 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Psychosocial.StepName = __generatedWrapper14.Value;
		         		}
		         		// Psychosocial becomes node 15.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Psychosocial);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Deafblindness.StepName))
		         		{
		         			__generatedWrapper15 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Deafblindness.StepName = __generatedWrapper15.Value;
		         		}
		         		// Deafblindness becomes node 16.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Deafblindness);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Disabilities.Value.Visual.StepName))
		         		{
		         			__generatedWrapper16 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Disabilities.Value.Visual.StepName = __generatedWrapper16.Value;
		         		}
		         		// Visual becomes node 17 and ends the disability group. Wrappers 0 to 16
		         		// have all been used by this point.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Disabilities.Value.Visual);
		         		// DisplayName returns to the top level of UserToDisplay.Value. It uses
		         		// wrapper 17 and becomes node 18.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.DisplayName.StepName))
		         		{
		         			__generatedWrapper17 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.DisplayName.StepName = __generatedWrapper17.Value;
		         		}
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.DisplayName);
		         		// EmployeeNumber uses wrapper 18 and, like DisplayName, is read directly
		         		// from UserToDisplay.Value rather than from a nested group.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.EmployeeNumber.StepName))
		         		{
		         			__generatedWrapper18 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.EmployeeNumber.StepName = __generatedWrapper18.Value;
		         		}
		         		// EmployeeNumber becomes node 19, so the ID card fields that follow start
		         		// at node 20.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.EmployeeNumber);
		         		// The ID card fields come from IDCard.Value: document type, number, issue
		         		// date, issue location and expiry date. Each one is registered as a
		         		// separate node of this step.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId.StepName))
		         		{
		         			// As with Disabilities, the IDCard container is not a node. Only its
		         			// five fields, nodes 20 to 24, are added, and each is reached again
		         			// through IDCard.Value.
		         			__generatedWrapper19 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId.StepName = __generatedWrapper19.Value;
		         		}
		         		// TypeOfDocumentId becomes node 20, so the document type comes ahead of
		         		// the number it goes with.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.IDCard.Value.TypeOfDocumentId);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.IDCard.Value.Number.StepName))
		         		{
		         			__generatedWrapper20 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.IDCard.Value.Number.StepName = __generatedWrapper20.Value;
		         		}
		         		// Number becomes node 21.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.IDCard.Value.Number);
		         		// IssueDate and ExpireDate are separate nodes with IssueLocation between
		         		// them, so the two dates are not next to each other in the step's list.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.IDCard.Value.IssueDate.StepName))
		         		{
		         			__generatedWrapper21 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.IDCard.Value.IssueDate.StepName = __generatedWrapper21.Value;
		         		}
		         		// IssueDate becomes node 22.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.IDCard.Value.IssueDate);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.IDCard.Value.IssueLocation.StepName))
		         		{
		         			__generatedWrapper22 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.IDCard.Value.IssueLocation.StepName = __generatedWrapper22.Value;
		         		}
		         		// IssueLocation becomes node 23.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.IDCard.Value.IssueLocation);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.IDCard.Value.ExpireDate.StepName))
		         		{
		         			__generatedWrapper23 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.IDCard.Value.ExpireDate.StepName = __generatedWrapper23.Value;
		         		}
		         		// ExpireDate becomes node 24 and closes the ID card group.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.IDCard.Value.ExpireDate);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.SocialStratum.StepName))
		         		{
		         			__generatedWrapper24 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.SocialStratum.StepName = __generatedWrapper24.Value;
		         		}
		         		// SocialStratum becomes node 25. It is a top-level field placed between
		         		// the ID card group and the contact group.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.SocialStratum);
		         		// The contact fields come from Contact.Value: country code, street
		         		// address, province, zip code, email, phone, SMS calling code and number,
		         		// and fax. All of them join this same step.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.CountryCode.StepName))
		         		{
		         			// Wrapper 25 opens the contact group. As in the other groups, only the
		         			// nine fields under Contact.Value become nodes, numbers 26 to 34, and
		         			// the Contact container does not.
		         			__generatedWrapper25 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.CountryCode.StepName = __generatedWrapper25.Value;
		         		}
		         		// CountryCode becomes node 26, ahead of the street address, province and
		         		// zip code that follow it.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.CountryCode);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.StreetAddress.StepName))
		         		{
		         			__generatedWrapper26 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.StreetAddress.StepName = __generatedWrapper26.Value;
		         		}
		         		// StreetAddress becomes node 27.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.StreetAddress);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.Province.StepName))
		         		{
		         			__generatedWrapper27 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.Province.StepName = __generatedWrapper27.Value;
		         		}
		         		// Province becomes node 28.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.Province);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.ZipCode.StepName))
		         		{
		         			__generatedWrapper28 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.ZipCode.StepName = __generatedWrapper28.Value;
		         		}
		         		// ZipCode becomes node 29.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.ZipCode);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.EmailAddress.StepName))
		         		{
		         			__generatedWrapper29 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.EmailAddress.StepName = __generatedWrapper29.Value;
		         		}
		         		// EmailAddress becomes node 30.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.EmailAddress);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.PhoneNumber.StepName))
		         		{
		         			__generatedWrapper30 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.PhoneNumber.StepName = __generatedWrapper30.Value;
		         		}
		         		// PhoneNumber becomes node 31.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.PhoneNumber);
		         		// The calling code and its number are separate nodes added one after the
		         		// other, calling code first, so the pair sits side by side in the step's
		         		// list as nodes 32 and 33.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode.StepName))
		         		{
		         			__generatedWrapper31 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode.StepName = __generatedWrapper31.Value;
		         		}
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumberCallingCode);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber.StepName))
		         		{
		         			__generatedWrapper32 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber.StepName = __generatedWrapper32.Value;
		         		}
		         		// SecuritySMSNumber becomes node 33, right after its calling code.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.SecuritySMSNumber);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.Contact.Value.FaxNumber.StepName))
		         		{
		         			__generatedWrapper33 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.Contact.Value.FaxNumber.StepName = __generatedWrapper33.Value;
		         		}
		         		// FaxNumber becomes node 34 and closes the contact group.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.Contact.Value.FaxNumber);
		         		// This member name starts with a lowercase letter and must be used as
		         		// written to match the model.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.isCompanyDefaultSettings.StepName))
		         		{
		         			__generatedWrapper34 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			this.Model.UserToDisplay.Value.isCompanyDefaultSettings.StepName = __generatedWrapper34.Value;
		         		}
		         		// isCompanyDefaultSettings uses wrapper 34 and becomes node 35. Like the
		         		// rest, only its StepName is ever written here.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.isCompanyDefaultSettings);
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.TimeZoneRefDataCode.StepName))
		         		{
		         			__generatedWrapper35 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// TimeZoneRefDataCode uses wrapper 35.
		         			this.Model.UserToDisplay.Value.TimeZoneRefDataCode.StepName = __generatedWrapper35.Value;
		         		}
		         		// TimeZoneRefDataCode becomes node 36.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.TimeZoneRefDataCode);
		         		// The language code is the last node added, so it ends the step's field
		         		// list.
		         		if(System.String.IsNullOrEmpty(this.Model.UserToDisplay.Value.LanguageCode.StepName))
		         		{
		         			__generatedWrapper36 = new TranslatorValueWrapper()
		         			{
		         				ScreenCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation", 
		         				ScopeCode = SentenceTypeDataContract.StepperSentenceType, 
		         				DefaultValue = new StringValueWrapper("General Information")
		         			};
		         			
		         			// LanguageCode uses wrapper 36, the last one declared, so each
		         			// declared wrapper maps to exactly one field.
		         			this.Model.UserToDisplay.Value.LanguageCode.StepName = __generatedWrapper36.Value;
		         		}
		         		// LanguageCode becomes node 37. After the closing brace, service action
		         		// configuration runs whether or not the step was locked, because that call
		         		// sits outside the IsLocked block but inside the one-time null check.
		         		if(!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.IsLocked)
		         		    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.RealStep.AddNode(this.Model.UserToDisplay.Value.LanguageCode);
				}
				
				// This looks up service action configuration under the key
				// "UserDisplay.StepManagerGoToStep.UserInformation" and applies it to this step.
				// It must run after the step exists and has been added to the step manager. The
				// DisableByResource and InvisibleByResource flags tested next are read only after
				// this call.
				base.GetServiceActionConfiguration(new string [] {"UserDisplay.StepManagerGoToStep.UserInformation"}, this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation);
				 
				// If configuration disables or hides the step, the step manager marks it StepOver,
				// so navigation passes over it instead of stopping on it. The lookup id must match
				// the Id given to the step above. With a different id, GetStepById would not find
				// this step.
				if (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.DisableByResource == true || this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation.InvisibleByResource == true)
				    this.Model.StepManager.GetStepById("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation").StepOver = true; //step over, because it is disabled/invisible by configured resource
			}
        }

        #endregion
    }
    #endregion
}
