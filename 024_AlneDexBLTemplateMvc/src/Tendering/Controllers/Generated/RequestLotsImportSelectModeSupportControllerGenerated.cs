/*
 * Runs a modal dialog in which the user picks one import rule from a vertical list of radio
 * buttons bound to the model's SelectedImportMultipleLotsMode, then either cancels or confirms.
 * InitializeElements builds the element tree through a chain of lazy initializers: form, container
 * div, fieldset with a text span and the radio group, then a button row with Cancel and Confirm.
 * The finished form is published to ViewData. The three actions are SelectMode to open the dialog,
 * ImportModeSelect for the confirm post, and CancelAndClose. Each action closes the modal when no
 * model is present, checks credits, runs a before hook, the overridable Internal method and an
 * after hook, and records credit use only on success. SetModelDefaultValues fills unset model
 * values and InitializeModelAttributes replaces them with fresh objects; both work on the shared
 * ProcedureEditModel.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller RequestLotsImportSelectModeSupportController
	/// </summary>
	public abstract class RequestLotsImportSelectModeSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    	
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME back the property overrides, the Cancel button's trigger
        /// and the credit records. VIEW_NAME is the single view that every action and every failure
        /// path renders.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "RequestLotsImportSelectModeSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/RequestLotsImportSelectModeSupportView.aspx";
		/// <summary>
		/// These fields hold the view tree. Each stays null until its Initialize method builds it,
		/// and the null check in that method makes repeated calls reuse the same instance.
		/// CleanElements sets all of them back to null so the next build creates new elements.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSupViewMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmSupViewMainFormDivContainerDiv;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSelectImportModeFS;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpan1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _fdsSelectImportModeFSRdbgRBG1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmSupViewMainFormDivButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelAndClose1Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;
        /// <summary>
        /// Breadcrumb cache. It is filled on the first BreadCrumbAvailabledScreenCodes call and
        /// then kept for as long as the controller instance lives; CleanElements does not reset it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        public override string ReleaseName
        {
            get
            {
				return "BusinessLine";
            }
        }
        public override string AreaName
        {
            get
            {
				return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
				return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
				return VIEW_NAME;
            }
        }
        /// <summary>
        /// The same code starts the sentence codes given to the element constructors. It also
        /// starts the credit keys recorded after a successful action, for example ScreenCode +
        /// ".RequestLotsImportSelectModeSupport.SelectMode".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
				return "BusinessLine.Tendering.RequestLotsImportSelectMode";
            }
        }
        /// <summary>
        /// The list of five codes is built on the first call, and that same instance is returned on
        /// every later call. A caller that adds or removes entries therefore changes what later
        /// callers receive.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            return availableScreenCodes;
        }
		/// <summary>
		/// Root of the element build. The form is created before its children are initialized
		/// because each child takes ParentElement from its parent's field; running a child
		/// initializer first would leave that reference null. Children are added container first,
		/// then buttons, which fixes their order in ChildElements. ViewData gets the form only when
		/// it is first built in this instance, or rebuilt after CleanElements.
		/// </summary>
		public virtual void InitializeSupViewMainFormElement()
		{
			 if(_frmSupViewMainForm == null)
			 {
				_frmSupViewMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {Controller = this, Id="frmSupViewMainForm"};
				_frmSupViewMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSupViewMainFormContainerDivElement();
				_frmSupViewMainForm.ChildElements.Add(_frmSupViewMainFormDivContainerDiv);
				InitializeSupViewMainFormButtonsElement();
				_frmSupViewMainForm.ChildElements.Add(_frmSupViewMainFormDivButtons);
				ViewData["frmSupViewMainForm"] = _frmSupViewMainForm;
			 }
		}
		/// <summary>
		/// Needs _frmSupViewMainForm to exist already, because the div's ParentElement is read from
		/// it at construction. The div gets the CSS class "Form" and holds only the fieldset.
		/// </summary>
		public virtual void InitializeSupViewMainFormContainerDivElement()
		{
			 if(_frmSupViewMainFormDivContainerDiv == null)
			 {
				_frmSupViewMainFormDivContainerDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {Controller = this, Id="frmSupViewMainForm_divContainerDiv",CssClass = "Form",ParentElement = _frmSupViewMainForm};
				_frmSupViewMainFormDivContainerDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSelectImportModeFSElement();
				_frmSupViewMainFormDivContainerDiv.ChildElements.Add(_fdsSelectImportModeFS);
			 }
		}
		/// <summary>
		/// The fieldset holds the explanatory span followed by the radio group, so the text renders
		/// above the choices.
		/// </summary>
		public virtual void InitializeSelectImportModeFSElement()
		{
			 if(_fdsSelectImportModeFS == null)
			 {
				// One wrapper with fixed text serves as the help text, title and legend. The
				// constructor argument and SentenceCode are the keys that identify this element's
				// sentence, both built from the screen code.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fdsSelectImportModeFSTranslator = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Price Lists Importation - Choose the Importation Rule");				_fdsSelectImportModeFS = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.RequestLotsImportSelectMode.fdsSelectImportModeFS") {Controller = this, Id="fdsSelectImportModeFS",ParentElement = _frmSupViewMainFormDivContainerDiv,HelpText = fdsSelectImportModeFSTranslator,Title = fdsSelectImportModeFSTranslator,Legend = fdsSelectImportModeFSTranslator,SentenceCode = "BusinessLine.Tendering.RequestLotsImportSelectMode.fdsSelectImportModeFS.ScreenElementHelpText"};
				_fdsSelectImportModeFS.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSpan1Element();
				_fdsSelectImportModeFS.ChildElements.Add(_spnSpan1);
				InitializeSelectImportModeFSRBG1Element();
				_fdsSelectImportModeFS.ChildElements.Add(_fdsSelectImportModeFSRdbgRBG1);
			 }
		}
		/// <summary>
		/// Builds the question text shown above the radio buttons. Its parent is the fieldset, so
		/// InitializeSelectImportModeFSElement must have created that first.
		/// </summary>
		public virtual void InitializeSpan1Element()
		{
			 if(_spnSpan1 == null)
			 {
				// The same wrapper supplies the help text, title and body text of the span.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnSpan1Translator = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Do you want to import the file content data and:");				_spnSpan1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestLotsImportSelectMode.spnSpan1") {Controller = this, Id="spnSpan1",ParentElement = _fdsSelectImportModeFS,HelpText = spnSpan1Translator,Title = spnSpan1Translator,Text = spnSpan1Translator};

				// Runs only when Text holds a format wrapper. Each format value becomes an object
				// with an empty key and its text, or an empty string when the value is unset, and
				// the list is serialized into the data-sentencevalues attribute. For example,
				// values "A" and an unset one give [{key:"",text:"A"},{key:"",text:""}].
				if(_spnSpan1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var paramSpan1FormatTranslations = new System.Collections.Generic.List<object>();
					var stringFormatSpan1Translator = _spnSpan1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in stringFormatSpan1Translator.Values)
					{
						paramSpan1FormatTranslations.Add(new { key = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					}
					_spnSpan1.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(paramSpan1FormatTranslations);
				}
			 }
		}
		/// <summary>
		/// Builds the radio group whose checked item mirrors the model's selected import mode. Its
		/// parent is the fieldset, so it must run after InitializeSelectImportModeFSElement has
		/// created that element.
		/// </summary>
		public virtual void InitializeSelectImportModeFSRBG1Element()
		{
			 if(_fdsSelectImportModeFSRdbgRBG1 == null)
			 {
				// ValueNode binds the group to Model.SelectedImportMultipleLotsMode. Id and Name
				// share the value "fdsSelectImportModeFS_rdbgRBG1", and DisplayVertical stacks the
				// choices.
				_fdsSelectImportModeFSRdbgRBG1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(null) {Controller = this, Id="fdsSelectImportModeFS_rdbgRBG1",Name = "fdsSelectImportModeFS_rdbgRBG1",ValueNode = () => this.Model.SelectedImportMultipleLotsMode,ParentElement = _fdsSelectImportModeFS,DisplayVertical = true};
				// The item creator makes one radio button per entry in
				// Model.ImportMultipleLotsModes. For each entry, the sentence code is the prefix
				// plus the value's name, Text is that name and Value is its integer, so a member
				// with underlying value 3 posts "3". An entry is checked only when the selected
				// mode has a value equal to it. Every entry needs a non-null value, because the
				// cast reads .Value, which throws InvalidOperationException on an empty nullable.
				_fdsSelectImportModeFSRdbgRBG1.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNode,System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ImportMultipleLotsModeDataContract>>(this.Model.ImportMultipleLotsModes,  itemRBG1 => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Marketplace.Tendering.ImportMultipleLotsMode." + itemRBG1.Value.ToString()){Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemRBG1.Value.ToString()),Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemRBG1.Value.Value).ToString()),Checked = (this.Model.SelectedImportMultipleLotsMode.HasValue && this.Model.SelectedImportMultipleLotsMode.Value.Equals(itemRBG1.Value))});
				// Records the screen code that starts every radio item's sentence code built just
				// above.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ImportMultipleLotsMode");
				// When the selected-mode node exists and is enabled, it gets a node identifier
				// named like the radio group, so the node and the rendered input share one name. A
				// null or disabled node keeps whatever NodeId it already had.
				if(!object.ReferenceEquals(this.Model.SelectedImportMultipleLotsMode, null) && this.Model.SelectedImportMultipleLotsMode.IsEnabled)
				{
					var NodeIdfdsSelectImportModeFSRdbgRBG1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedImportMultipleLotsMode);
					NodeIdfdsSelectImportModeFSRdbgRBG1.Name = "fdsSelectImportModeFS_rdbgRBG1";
					this.Model.SelectedImportMultipleLotsMode.NodeId = NodeIdfdsSelectImportModeFSRdbgRBG1;
				}
			 }
		}
		/// <summary>
		/// Button row with the classes "FenlalioButtonLine ModalSeparator". Cancel is added before
		/// Confirm, so it renders first.
		/// </summary>
		public virtual void InitializeSupViewMainFormButtonsElement()
		{
			 if(_frmSupViewMainFormDivButtons == null)
			 {
				_frmSupViewMainFormDivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {Controller = this, Id="frmSupViewMainForm_divButtons",CssClass = "FenlalioButtonLine ModalSeparator",ParentElement = _frmSupViewMainForm};
				_frmSupViewMainFormDivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCancelAndClose1GenElement();
				_frmSupViewMainFormDivButtons.ChildElements.Add(_btnCancelAndClose1Gen);
				InitializeConfirmGenElement();
				_frmSupViewMainFormDivButtons.ChildElements.Add(_btnConfirmGen);
			 }
		}

		/// <summary>
		/// Builds the Cancel button. Its ParentElement comes from _frmSupViewMainFormDivButtons, so
		/// the row must exist first.
		/// </summary>
		public virtual void InitializeCancelAndClose1GenElement()
		{
			 if(_btnCancelAndClose1Gen == null)
			 {
				// The fixed text "Cancel" serves as the help text, title and caption.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper CancelAndClose1GenTranslator = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");				_btnCancelAndClose1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.RequestLotsImportSelectMode.btnCancelAndClose1Gen") {Controller = this, Id="btnCancelAndClose1Gen",ParentElement = _frmSupViewMainFormDivButtons,HelpText = CancelAndClose1GenTranslator,Title = CancelAndClose1GenTranslator,Text = CancelAndClose1GenTranslator};

				// The same format-value serialization as the span: empty keys, and unset values
				// become empty strings.
				if(_btnCancelAndClose1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var paramCancelAndClose1GenFormatTranslations = new System.Collections.Generic.List<object>();
					var stringFormatCancelAndClose1GenTranslator = _btnCancelAndClose1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in stringFormatCancelAndClose1GenTranslator.Values)
					{
						paramCancelAndClose1GenFormatTranslations.Add(new { key = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					}
					_btnCancelAndClose1Gen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(paramCancelAndClose1GenFormatTranslations);
				}
				// A click calls CancelAndClose by GET over Ajax and blocks the form meanwhile. The
				// target uses the constants rather than the AreaName and ControllerName
				// properties, so overriding those properties does not move this button's target.
				_btnCancelAndClose1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "CancelAndClose",UseAjax = true,BlockForm = true,Method = System.Web.Mvc.HttpVerbs.Get});
				// Passes the button together with the action key that CancelAndClose also uses for
				// its credit check, "RequestLotsImportSelectModeSupport.CancelAndClose".
				GetServiceActionConfiguration(new [] { "RequestLotsImportSelectModeSupport.CancelAndClose" }, _btnCancelAndClose1Gen);
			 }
		}
		/// <summary>
		/// Builds the Confirm button in the same way as Cancel, with the fixed text "Confirm". It
		/// also depends on the button row already existing.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			 if(_btnConfirmGen == null)
			 {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ConfirmGenTranslator = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");				_btnConfirmGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.RequestLotsImportSelectMode.btnConfirmGen") {Controller = this, Id="btnConfirmGen",ParentElement = _frmSupViewMainFormDivButtons,HelpText = ConfirmGenTranslator,Title = ConfirmGenTranslator,Text = ConfirmGenTranslator};

				// The same format-value serialization as the other elements.
				if(_btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var paramConfirmGenFormatTranslations = new System.Collections.Generic.List<object>();
					var stringFormatConfirmGenTranslator = _btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in stringFormatConfirmGenTranslator.Values)
					{
						paramConfirmGenFormatTranslations.Add(new { key = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(paramConfirmGenFormatTranslations);
				}
				// The postback trigger submits the form (BypassFormSubmit is false) to
				// ImportModeSelect over Ajax, so the radio group's posted value reaches frmData.
				// Unlike Cancel, it reads the AreaName and ControllerName properties, so overrides
				// of those properties redirect this button.
				_btnConfirmGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ImportModeSelect", UseAjax = true, BlockForm = true});
				// Uses the key that ImportModeSelect checks credits against, which ties the button
				// configuration to that action.
				GetServiceActionConfiguration(new [] { "RequestLotsImportSelectModeSupport.ImportModeSelect" }, _btnConfirmGen);
			 }
		}
        /// <summary>
        /// Function used to initialize the ViewElements and ModelAttributes of the View
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the form tree, then the
            // OnAfterInitializeElements hook, which therefore sees every element already built.
            // Later calls in the same instance reuse the existing elements unless CleanElements
            // has run in between.
            base.InitializeElements();
			InitializeSupViewMainFormElement();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Function used to clean up all the initialized ViewElements of the View
        /// </summary>
        protected virtual void CleanElements()
        {
			// Clears all eight element fields, so that the next InitializeElements builds a new
			// tree and stores a new form in ViewData.
			_frmSupViewMainForm = null;;
			_frmSupViewMainFormDivContainerDiv = null;;
			_fdsSelectImportModeFS = null;;
			_spnSpan1 = null;;
			_fdsSelectImportModeFSRdbgRBG1 = null;;
			_frmSupViewMainFormDivButtons = null;;
			_btnCancelAndClose1Gen = null;;
			_btnConfirmGen = null;;
        }
        /// <summary>
        /// Function used to set the default values of the model properties
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default here is applied only when its value node has no value, so values
            // already present are kept. Running the method again changes nothing that is already
            // set.
            if(!this.Model.IsOpened.HasValue)
            {
				this.Model.IsOpened.Value = false;
            }
            
			// InitAction decides DataSheetQuestionsAvailabilityMode: Amendment gives ReadWrite,
			// while View and None give ReadOnly. Any other InitAction leaves the mode unset.
			if( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment )
			{
				if(!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ReadWrite;
				}
			}
			
			else if( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View )
			{
				if(!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ReadOnly;
				}
			}
			
			else if( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.None )
			{
				if(!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.ReadOnly;
				}
			}
			
            if(!this.Model.OnLotImport.HasValue)
            {
				this.Model.OnLotImport.Value = false;
            }
            
            if(!this.Model.UseDataSheetSummary.HasValue)
            {
				this.Model.UseDataSheetSummary.Value = true;
            }
            
            if(!this.Model.OnPostItEdition.HasValue)
            {
				this.Model.OnPostItEdition.Value = false;
            }
            
            if(!this.Model.BiddersGridListEndIndex.HasValue)
            {
				// The appSettings entry DefaultGridPageSize must hold an integer. A missing entry
				// makes int.Parse throw ArgumentNullException, and a non-numeric entry makes it
				// throw FormatException. With "20", the bidders grid starts at index 1 and page
				// number 0 (both set below) and ends at index 20.
				this.Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if(!this.Model.IsEditActionAvailable.HasValue)
            {
				this.Model.IsEditActionAvailable.Value = true;
            }
            
            if(!this.Model.ValidateProcedureTeam.HasValue)
            {
				this.Model.ValidateProcedureTeam.Value = false;
            }
            
            if(!this.Model.LotsEnabled.HasValue)
            {
				this.Model.LotsEnabled.Value = true;
            }
            
            if(!this.Model.IsRegisterToReplyAvailable.HasValue)
            {
				this.Model.IsRegisterToReplyAvailable.Value = false;
            }
            
            if(!this.Model.DataSheetIsInStepManager.HasValue)
            {
				this.Model.DataSheetIsInStepManager.Value = true;
            }
            
            if(!this.Model.HasAccessToManageTeam.HasValue)
            {
				this.Model.HasAccessToManageTeam.Value = false;
            }
            
			// FlatTreeSort defaults to true for Amendment, View and None, and to false for any
			// other InitAction. In every case an existing value takes precedence.
			if( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment )
			{
				if(!this.Model.FlatTreeSort.HasValue)
				{
					this.Model.FlatTreeSort.Value = true;
				}
			}
			
			else if( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View )
			{
				if(!this.Model.FlatTreeSort.HasValue)
				{
					this.Model.FlatTreeSort.Value = true;
				}
			}
			
			else if( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.None )
			{
				if(!this.Model.FlatTreeSort.HasValue)
				{
					this.Model.FlatTreeSort.Value = true;
				}
			}
			
			else
			{
				if(!this.Model.FlatTreeSort.HasValue)
				{
					this.Model.FlatTreeSort.Value = false;
				}
			}
			
            if(!this.Model.AssociateAquisitionsWithProcedure.HasValue)
            {
				this.Model.AssociateAquisitionsWithProcedure.Value = true;
            }
            
            if(!this.Model.HasPriceListQuestions.HasValue)
            {
				this.Model.HasPriceListQuestions.Value = true;
            }
            
            if(!this.Model.IsViewAsSupplierActionAvailable.HasValue)
            {
				this.Model.IsViewAsSupplierActionAvailable.Value = true;
            }
            
            if(!this.Model.IsPrintPdfActionAvailable.HasValue)
            {
				this.Model.IsPrintPdfActionAvailable.Value = true;
            }
            
            // A string default: the business card name falls back to "RequestViewBusinessCard"
            // when none is set.
            if(!this.Model.CustomSupplierBusinessCardName.HasValue)
            {
				this.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            
            if(!this.Model.IsCopyRequestActionAvailable.HasValue)
            {
				this.Model.IsCopyRequestActionAvailable.Value = false;
            }
            
            if(!this.Model.BiddersGridListPageNumber.HasValue)
            {
				this.Model.BiddersGridListPageNumber.Value = 0;
            }
            
            if(!this.Model.SupplierBusinessCardLocation.HasValue)
            {
				this.Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.LeftBottom;
            }
            
            if(!this.Model.SummaryMode.HasValue)
            {
				this.Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.View;
            }
            
            if(!this.Model.IsPublicityAmendment.HasValue)
            {
				this.Model.IsPublicityAmendment.Value = false;
            }
            
            if(!this.Model.SupplierBusinessCardType.HasValue)
            {
				this.Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Card;
            }
            
            if(!this.Model.ItemBoxVisible.HasValue)
            {
				this.Model.ItemBoxVisible.Value = false;
            }
            
            if(!this.Model.BiddersGridListStartIndex.HasValue)
            {
				this.Model.BiddersGridListStartIndex.Value = 1;
            }
            
            // Reads CurrentDossier.Value, which InitializeModelAttributes assigns. If that object
            // is still null here, this line throws NullReferenceException.
            if(!this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
				this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            
            if(!this.Model.IsOnPrintMode.HasValue)
            {
				this.Model.IsOnPrintMode.Value = false;
            }
            
            if(!this.Model.TaskOwnersValidation.HasValue)
            {
				this.Model.TaskOwnersValidation.Value = false;
            }
            
            if(!this.Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
				this.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }
            
            if(!this.Model.IsCreateAmendmentActionAvailable.HasValue)
            {
				this.Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            
            if(!this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
				this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }
            
            if(!this.Model.DataSheetSummaryDisplayed.HasValue)
            {
				this.Model.DataSheetSummaryDisplayed.Value = true;
            }
            
            if(!this.Model.IsExportableToExcel.HasValue)
            {
				this.Model.IsExportableToExcel.Value = false;
            }
            
            if(!this.Model.UseDataSheetManagerItemBox.HasValue)
            {
				this.Model.UseDataSheetManagerItemBox.Value = true;
            }
            
            if(!this.Model.SuggestDatesAvailable.HasValue)
            {
				this.Model.SuggestDatesAvailable.Value = false;
            }
            
            if(!this.Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
				this.Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }
            
            if(!this.Model.IsTeamEditable.HasValue)
            {
				this.Model.IsTeamEditable.Value = false;
            }
            
            if(!this.Model.IsExportAllActionAvailable.HasValue)
            {
				this.Model.IsExportAllActionAvailable.Value = true;
            }
            
        }
        /// <summary>
        /// Function used to initialize all the ModelAttributes of the Model
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			// Assigns new instances to every attribute listed, discarding what they held, so any
			// loaded data must be set after this runs. Collections followed by
			// InitializeChildNodes start with an empty child list. FoundBusinessOperations,
			// FoundDossiers, FoundBuyerCatalogs and FoundFrameworkAgreements are created without
			// that call.
			this.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
			this.Model.FoundBusinessOperations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
			this.Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
			this.Model.FoundLocations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			this.Model.FoundLocations.Value.InitializeChildNodes();
			this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
			this.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
			this.Model.DocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			this.Model.DocumentsList.Value.InitializeChildNodes();
			this.Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			this.Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			this.Model.LanguageOptionsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
			this.Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
			this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
			this.Model.PhasesInEdition.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
			this.Model.PhasesInEdition.Value.InitializeChildNodes();
			this.Model.FoundBuyerCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
			this.Model.DeliveryConditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
			this.Model.DeliveryConditions.Value.InitializeChildNodes();
			this.Model.StandardDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
			this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
			this.Model.IncotermsDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
			this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
			this.Model.PaymentMethods.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
			this.Model.PaymentMethods.Value.InitializeChildNodes();
			this.Model.PaymentTerms.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
			this.Model.PaymentTerms.Value.InitializeChildNodes();
			this.Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			this.Model.CurrentLots.Value.InitializeChildNodes();
			this.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
			this.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
			this.Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
			this.Model.QuestionsList.Value.InitializeChildNodes();
			this.Model.RequestAttestationDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
			this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
			this.Model.CompaniesSearchResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
			this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
			this.Model.FoundFrameworkAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
			this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
			this.Model.CountryRootCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
			this.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
			this.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
			this.Model.WarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
			this.Model.WarrantyDocuments.Value.InitializeChildNodes();
			this.Model.AmendmentWarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
			this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
		}
        /// <summary>
        /// Import Mode Select
        /// </summary>
        public System.Web.Mvc.ActionResult ImportModeSelect(System.Web.Mvc.FormCollection frmData)
        {
            // When model storage is off and no model exists, a fresh model is built. If the model
            // is still null, as happens when storage is on but nothing is held, the modal closes
            // without any validation or credit check.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            if(Model == null)
            {
                return CloseModal();
            }
            // Posted form values are copied into the value nodes before validation, so the checks
            // see the user's chosen mode.
            this.UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
            // Node checks run only when the model is already marked valid, and only after
            // Model.Validate passes. Each node in the context is then validated: the selected mode
            // plus any added by AddValidationNodesForImportModeSelect. A node counts as an error
            // only when it fails and has non-null messages, which are then copied onto the model.
            // For example, a failing selected mode with one message sets hasErrors, makes IsValid
            // false and moves that message to the model.
            if(Model.IsValid)
            {
                using(var validationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    validationContext.AddNode(Model.SelectedImportMultipleLotsMode);
					AddValidationNodesForImportModeSelect();
					bool hasErrors = !Model.Validate();
					if( !hasErrors )
					{
						foreach(var item in validationContext.Nodes)
						{
							var result = item.Validate();
							if( !result && item.ValidationMessages != null  )
							{
								hasErrors = true;
								Model.AddValidationMessages(item.ValidationMessages);
							}
						}
						Model.IsValid = !hasErrors;
					}
				}
            }
            // On the valid path the result starts as an EmptyResult. It stays that way for Ajax
            // requests whose credit check or before hook fails; only non-Ajax requests re-render
            // the view with the added message.
            if (Model.IsValid)
            {
                System.Web.Mvc.ActionResult action_result = new System.Web.Mvc.EmptyResult();
                if(HasCreditsToPerformAction("RequestLotsImportSelectModeSupport.ImportModeSelect"))
                {
                    if (this.ExecuteBeforeActionMetaAction("ImportModeSelect"))
                    {
                        action_result = ImportModeSelectInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ImportModeSelect");
                        if (IsActionSuccesful())
                        {
                            // Credit use is recorded only when the action reports success. The key
                            // here is
                            // "BusinessLine.Tendering.RequestLotsImportSelectMode.RequestLotsImportSelectModeSupport.ImportModeSelect".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestLotsImportSelectModeSupport.ImportModeSelect", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("ImportModeSelect");
                        if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                        {
                            this.InitializeElements();
                            action_result = base.View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        action_result = base.View(ViewName, Model);
                    }
                }
                return action_result;
            }
            else 
            {
                // On the invalid path an Ajax request gets an empty response, while a normal
                // request rebuilds the elements and renders the view with the model and its
                // validation messages.
                if (System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    return new System.Web.Mvc.EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }
		/// <summary>
		/// Runs only after validation, the credit check and the before hook have all passed. By
		/// default it rebuilds the elements and renders the dialog again, and it is the overridable
		/// point for handling the chosen mode.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ImportModeSelectInternal(System.Web.Mvc.FormCollection frmData)
        {
		    this.InitializeElements();
            return View(ViewName, Model);
        }
		/// <summary>
		/// Called inside the open validation context, after the selected-mode node has been added
		/// and before any node is checked. It is empty by default, so only the selected mode is
		/// validated.
		/// </summary>
		protected virtual void AddValidationNodesForImportModeSelect()
        {

        }
		/// <summary>
		/// Function used to Fill the Model with Form Data
		/// </summary>
        public virtual void FillModelWithSupViewMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        /// <summary>
        /// Function used to update SupViewMainFormFormReferenceDataVersionNorm based in the controller values
        /// </summary>
   		private void SupViewMainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Function used to update the Extensible Attributes Values based in the ValueNodes of the form
        /// </summary>
        private void SupViewMainFormExtensibleAttributesUpdate()
        {   
        }

        /// <summary>
        ///Select Mode
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult SelectMode()
        {
			// Entry action that opens the dialog by GET. Without a model it closes the modal
			// before any credit check.
			if(this.Model == null)
			{
				return CloseModal();
			}
            // Follows the same credit, before hook, Internal, after hook and credit record
            // sequence as ImportModeSelect, without form binding or validation.
            System.Web.Mvc.ActionResult action_result = new System.Web.Mvc.EmptyResult();
            if(HasCreditsToPerformAction("RequestLotsImportSelectModeSupport.SelectMode"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectMode"))
                {
                    action_result = SelectModeInternal();
                    this.ExecuteAfterActionMetaAction("SelectMode");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestLotsImportSelectModeSupport.SelectMode", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectMode");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        action_result = base.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    action_result = base.View(ViewName, Model);
                }
            }
            return action_result;
        }
		/// <summary>
		/// Unlike ImportModeSelectInternal, it also calls InitializeViewActions after the elements
		/// are built, then renders the dialog.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SelectModeInternal()
        {
		    this.InitializeElements();
		    this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        ///Cancel And Close
        /// </summary>
        [System.Web.Mvc.HttpGet()]
        public System.Web.Mvc.ActionResult CancelAndClose()
        {
			// Cancel target of the Cancel button's GET trigger. Without a model it closes the
			// modal straight away.
			if(this.Model == null)
			{
				return CloseModal();
			}
            // The same credit and hook sequence as SelectMode, keyed by
            // "RequestLotsImportSelectModeSupport.CancelAndClose". Ajax failures return the empty
            // result.
            System.Web.Mvc.ActionResult action_result = new System.Web.Mvc.EmptyResult();
            if(HasCreditsToPerformAction("RequestLotsImportSelectModeSupport.CancelAndClose"))
            {
                if (this.ExecuteBeforeActionMetaAction("CancelAndClose"))
                {
                    action_result = CancelAndCloseInternal();
                    this.ExecuteAfterActionMetaAction("CancelAndClose");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestLotsImportSelectModeSupport.CancelAndClose", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CancelAndClose");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        action_result = base.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    action_result = base.View(ViewName, Model);
                }
            }
            return action_result;
        }
		/// <summary>
		/// By default it rebuilds the elements and view actions and renders the dialog, exactly
		/// like SelectModeInternal. Any other closing behaviour comes from an override.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CancelAndCloseInternal()
        {
		    this.InitializeElements();
		    this.InitializeViewActions();
            return View(ViewName, Model);
        }

        #region Support Controller Members
        /// <summary>
        /// Indicates that this is a support controller
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
		/// <summary>
		/// Gets the Model Attribute using the given path on the Model and its included attributes
		/// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Only "Model_SelectedImportMultipleLotsMode" resolves. Any other path, including
            // null, matches no case and leaves attribute null.
            object attribute = null;
            switch(modelAttributePath)
            {
				case "Model_SelectedImportMultipleLotsMode":
					attribute = this.Model.SelectedImportMultipleLotsMode;
					break;
            }
            // A null node also fails the INode test, so an unmatched path and a missing node both
            // return null.
            if (attribute is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
                return (attribute as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode);
            else
                return null;
        }

        #endregion
	}
}

#pragma warning restore 1591
