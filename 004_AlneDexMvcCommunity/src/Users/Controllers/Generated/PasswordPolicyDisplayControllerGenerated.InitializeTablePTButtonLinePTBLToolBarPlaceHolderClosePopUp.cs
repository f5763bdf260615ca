/*
 * Builds and caches the view elements for the bottom toolbar's close-popup button and back link,
 * and for a hidden container that holds one label. It also clears every cached element field and
 * serves the Index GET action for this password policy display controller. Each Initialize method
 * here creates its element only while the backing field is null, so repeated calls reuse the same
 * instance until CleanElements nulls the fields again. Index optionally rebuilds the model, then
 * checks credits and a before-action hook before IndexInternal initializes the model and elements
 * and returns the view. The hyperlink, page id and package id getters derive their results from
 * the model's init action and current perspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Generated.Controllers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Generated controller for Password Policy Display to provide a base for application code CRUD operations.
	/// </summary>
	public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
	{				
		#region InitializeElements methods
		
		/// <summary>
		///  Initializes ClosePopUpElement.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement() 
		{
			
			// The null guard makes repeated calls return without work. ParentElement takes
			// whatever the toolbar placeholder field holds at this moment, so that placeholder has
			// to be built first for the button to get a parent.
			if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
			{
		
				// One wrapper instance is shared by HelpText and Text, so both show the same
				// string.
				StringValueWrapper txtClosePopUp = new StringValueWrapper("Close");
				
				// This is only a second reference to the current instance, so the assignment below
				// sets this controller's own field.
				PasswordPolicyDisplayControllerGenerated that = this;	
		
				// IsVisible is a delegate, so it is evaluated whenever it is read rather than once
				// here. The button shows when the model asks for a popup view or when this
				// controller acts as a support controller, and the OR skips the support check once
				// the first value is true.
				that._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp") { Controller = (MVCControllerBase)this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder	, HelpText = txtClosePopUp	, Text = txtClosePopUp		};
												
				// The check is on the runtime type of Text, so this block runs only if the wrapper
				// is a StringFormatValueWrapper. Each format value becomes an entry with an empty
				// key, and a value without HasValue becomes an empty string. For example, the
				// values "3" and an unset value give two entries, "3" and "". The list is then
				// serialized into the data-sentencevalues HTML attribute.
				if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> roots_All	= new List<object>();
					StringFormatValueWrapper rootObject_All = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in rootObject_All.Values)
					{
						roots_All.Add(new BasicStringKeyValue<string>(String.Empty, v.HasValue ? v.Value : String.Empty));
					}
					_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(roots_All);
				}
				
				// The click is wired to a client-side JavaScript method, called by name, instead
				// of a server action.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName="CloseModalSupportView"});
			}
		}		
		
		/// <summary>
		///  Initializes BackElement.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement() 
		{
			
			// The same lazy pattern applies: the link is built once per element tree and then
			// reused until the field is cleared.
			if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
			{
				
				// The text is a builder wrapper holding the single value "Back", and the
				// new-window delegate always yields false, so the link opens in the same window.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new MVCViewLink(null) { Controller = (MVCControllerBase)this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder	, Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>> { 
new StringValueWrapper("Back") }}, OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)		};
				
				// Text here is a StringBuilderValueWrapper, so the sentence-values attribute is
				// added only if that wrapper is also a StringFormatValueWrapper at run time.
				if(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> roots_All	= new List<object>();
					StringFormatValueWrapper rootObject_All = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in rootObject_All.Values)
					{
						roots_All.Add(new BasicStringKeyValue<string>(String.Empty, v.HasValue ? v.Value : String.Empty)); 
					}
					_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(roots_All);
				}
				
				// The referer is a lambda, so the redirect target is the model's
				// PreviousContextUrl at the time the trigger reads it, not at the time the link is
				// built.
				_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = (MVCControllerBase)this, Referer=()=>this.Model.PreviousContextUrl});				
			}
		}		
		
		/// <summary>
		///  Initializes main form hidden container.
		/// </summary>
		public virtual void InitializeMainFormHiddenElement() 
		{	
			if (_frmMainFormDivHidden == null)
			{
				
				// The DisplayNone class keeps the container and its children out of sight. They
				// stay in the form's element tree under _frmMainForm.
				_frmMainFormDivHidden = new MVCViewDiv(null) { Controller = (MVCControllerBase)this, Id = "frmMainForm_divHidden", CssClass="DisplayNone", ParentElement = _frmMainForm };
				
				//Initialize child elements
				_frmMainFormDivHidden.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child has to be built before it is added, or Add would receive a null field.
				// The label's ParentElement reads the div field assigned just above, so this order
				// also gives the label its correct parent.
				InitializePasswordValidationPeriodTypeGenElement();
				_frmMainFormDivHidden.ChildElements.Add(_lblPasswordValidationPeriodTypeGen);
			}
		}

		/// <summary>
		///  Initializes PasswordValidationPeriodTypeGenElement.
		/// </summary>
		public virtual void InitializePasswordValidationPeriodTypeGenElement() 
		{
			
			// If this method already ran before the hidden div existed, the guard keeps the
			// earlier label and its ParentElement is not updated.
			if (_lblPasswordValidationPeriodTypeGen == null)
			{
				StringValueWrapper txtPasswordValidationPeriodTypeGen = new StringValueWrapper("Password Validation Period Type");
					
				// AssociatedElementId links the label to the element with id
				// selPasswordValidationPeriodType. The same wrapper supplies the help text, title
				// and text.
				_lblPasswordValidationPeriodTypeGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblPasswordValidationPeriodTypeGen") { Controller = (MVCControllerBase)this, Id = "lblPasswordValidationPeriodTypeGen", ParentElement = _frmMainFormDivHidden, HelpText = txtPasswordValidationPeriodTypeGen, Title = txtPasswordValidationPeriodTypeGen, Text = txtPasswordValidationPeriodTypeGen, AssociatedElementId = "selPasswordValidationPeriodType" };
					
				if(_lblPasswordValidationPeriodTypeGen.Text is StringFormatValueWrapper)
				{
					List<object> roots_All	= new List<object>();
					StringFormatValueWrapper rootObject_All = _lblPasswordValidationPeriodTypeGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in rootObject_All.Values)
					{
						roots_All.Add(new BasicStringKeyValue<string>(String.Empty, v.HasValue ? v.Value : String.Empty)); 
					}
					_lblPasswordValidationPeriodTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(roots_All);
				}
			}			
		}

		/// <summary>
		/// Initializes all elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The base elements are built first, then the main form tree, and the after-initialize
			// hook runs last so overrides see the finished tree.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		
		#endregion
		
		#region PerspectivePlaceholders methods

		/// <summary>
		/// Initializes given <paramref name="element"/> PerspectivePlaceholder <paramref name="key"/>.
		/// </summary>
		/// <param name="key">The key to process. This parameter will not be null.</param>
		/// <param name="element">The element to process</param>
		/// <returns>The new perspective value or null not to make any changes.</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Every key yields null in this layer, so no element value is changed unless a
			// subclass overrides this method.
			IValueWrapper<string> newValue = null;
		
			// Reading CurrentPerspective dereferences Model, so Model must be set before any
			// perspective placeholder method is called.
			PasswordPolicyDisplayPerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return newValue;
		}

		/// <summary>
		/// Initializes PerspectivePlaceholder help text.
		/// </summary>
		/// <param name="key">The key to process.</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// A null result leaves the help text unchanged. Overrides can choose a value from the
			// key and the current perspective.
			IValueWrapper<string> newHelpText =null;
			
			PasswordPolicyDisplayPerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return newHelpText;
		} 

		/// <summary>
		/// Initializes PerspectivePlaceholder tooltip.
		/// </summary>
		/// <param name="key">The key to process.</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// A null result leaves the tooltip unchanged, in the same way as the help text method
			// above.
			IValueWrapper<string> newToolTip = null;
				
			PasswordPolicyDisplayPerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return newToolTip;
		} 

		#endregion
	
		#region Override methods

		/// <summary>
		/// Cleans logical tree elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			//main form elements
			_frmMainForm	= null;
			// Nulling each cached field makes the null guards in the Initialize methods build new
			// elements on their next call, instead of reusing elements from an earlier tree.
			_frmMainFormTblMainTable	= null;
			_frmMainFormTblMainTableTrPTTopButtonLineR	= null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1	= null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar	= null;
			_btnEdit	= null;
			// The top toolbar keeps its own close and back fields, separate from the bottom
			// toolbar fields built in this class, so both sets are cleared.
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp	= null;
			_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack	= null;
			_frmMainFormTblMainTableTrPTR	= null;
			_frmMainFormTblMainTableTrPTRTdPTC	= null;
			_spnPageTitle	= null;
			_frmMainFormTblMainTableTrMainR	= null;
			_frmMainFormTblMainTableTrMainRTdMainC	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1	= null;
			_fdsPIFSP2Gen	= null;
			_fdsPIFSP2GenTblPIT	= null;
			_fdsPIFSP2GenTblPITTrPIR1	= null;
			_fdsPIFSP2GenTblPITTrPIR1TdPIC1	= null;
			_lblPolicyNameGen	= null;
			_fdsPIFSP2GenTblPITTrPIR1TdPIC2	= null;
			_txtPolicyName	= null;
			_fdsPIFSP2GenTblPITTrPIR1TdPIC3	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2	= null;
			_fdsSIFSP2Gen	= null;
			_fdsSIFSP2GenTblSIT	= null;
			_fdsSIFSP2GenTblSITTrSIR1	= null;
			_fdsSIFSP2GenTblSITTrSIR1TdSIC1	= null;
			_lblPasswordLengthinDigitsGen	= null;
			_fdsSIFSP2GenTblSITTrSIR1TdSIC2	= null;
			_nbxPasswordLength	= null;
			_fdsSIFSP2GenTblSITTrSIR1TdSIC3	= null;
			_fdsSIFSP2GenTblSITTrSIR2	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC4	= null;
			_lblPasswordValidationPeriodGen	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC5	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1	= null;
			_nbxPasswordValidationPeriod	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2	= null;
			_selPasswordValidationPeriodType	= null;
			_fdsSIFSP2GenTblSITTrSIR2TdSIC6	= null;
			_fdsSIFSP2GenTblSITTrSIR2NATTEMPTS	= null;
			_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS	= null;
			_lblPasswordRecoveryNumberOfAttemptsGen	= null;
			_fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS	= null;
			_nbxPasswordRecoveryNumberOfAttempts	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD	= null;
			_lblPasswordRecoveryBlockingPeriodLabelGen	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod	= null;
			_nbxPasswordRecoveryBlockingPeriod	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod	= null;
			_selPasswordRecoveryBlockingPeriodType	= null;
			_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC6	= null;
			_fdsSIFSP2GenTblSITTrSIR3	= null;
			_fdsSIFSP2GenTblSITTrSIR3TdSIC9	= null;
			_fdsPCFSP2Gen	= null;
			_fdsPCFSP2GenTblPCT	= null;
			_fdsPCFSP2GenTblPCTTrPCR1	= null;
			_fdsPCFSP2GenTblPCTTrPCR1TdPCC1	= null;
			_lblThePasswordMustContainAtLeastOGen	= null;
			_fdsPCFSP2GenTblPCTTrPCR2	= null;
			_fdsPCFSP2GenTblPCTTrPCR2TdPCC2	= null;
			_chkContainLetters	= null;
			_fdsPCFSP2GenTblPCTTrPCR2TdSIC3	= null;
			_lblLettersGen	= null;
			_fdsPCFSP2GenTblPCTTrPCR2TdSIC4	= null;
			_fdsPCFSP2GenTblPCTTrPCR3	= null;
			_fdsPCFSP2GenTblPCTTrPCR3TdPCC5	= null;
			_chkContainNumbers	= null;
			_fdsPCFSP2GenTblPCTTrPCR3TdSIC6	= null;
			_lblNumbersGen	= null;
			_fdsPCFSP2GenTblPCTTrPCR3TdSIC7	= null;
			_fdsPCFSP2GenTblPCTTrPCR4	= null;
			_fdsPCFSP2GenTblPCTTrPCR4TdPCC8	= null;
			_chkContainSpecialCharacters	= null;
			_fdsPCFSP2GenTblPCTTrPCR4TdSIC9	= null;
			_lblSpecialCharactersGen	= null;
			_fdsPCFSP2GenTblPCTTrPCR4TdSIC10	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3	= null;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3	= null;
			_fdsAFPFSP2Gen	= null;
			_fdsAFPFSP2GenTblAFPT	= null;
			_fdsAFPFSP2GenTblAFPTTrAFPR1	= null;
			_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1	= null;
			_imgInfoTarget	= null;
			_lblLocationWarning	= null;
			_fdsAFPFSP2GenTblAFPTTrAFPR2	= null;
			_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4	= null;
			_chkSetAsDefault	= null;
			_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5	= null;
			_lblSetAsPlatformDefaultGen	= null;
			_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6	= null;
			_trLocationRow	= null;
			_trLocationRowTdAFPC7	= null;
			_fdsPAPFSP2Gen	= null;
			_fdsPAPFSP2GenTblPAPT	= null;
			_fdsPAPFSP2GenTblPAPTTrPAPR1	= null;
			_fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1	= null;
			_imgInfsysaRix	= null;
			_lblTheSelectedPortalsAreWhereThisGen	= null;
			_fdsPAPFSP2GenTblPAPTTrPAPR2	= null;
			_fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2	= null;
			_fdsPAMFSP2Gen	= null;
			_fdsPAMFSP2GenTblPAMT	= null;
			_fdsPAMFSP2GenTblPAMTTrPAMR1	= null;
			_fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1	= null;
			_imgInfoMarketplace	= null;
			_lblTheSelectedMarketplacesAreWherGen	= null;
			_fdsPAMFSP2GenTblPAMTTrPAMR2	= null;
			_fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2	= null;
			_fdsPACFSP2Gen	= null;
			_fdsPACFSP2GenTblPACT	= null;
			_fdsPACFSP2GenTblPACTTrPACR1	= null;
			_fdsPACFSP2GenTblPACTTrPACR1TdPACC1	= null;
			_imgInfoCompany	= null;
			_lblTheSelectedCompaniesAreWhereThGen	= null;
			_fdsPACFSP2GenTblPACTTrPACR3	= null;
			_fdsPACFSP2GenTblPACTTrPACR3TdPACC3	= null;
			_frmMainFormTblMainTableTrPTButtonLine	= null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBL	= null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder	= null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit	= null;
			// These are the fields that the bottom toolbar Initialize methods check, so clearing
			// them lets those methods rebuild the button and the link.
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp	= null;
			_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack	= null;
			_frmMainFormDivHidden	= null;
			// The hidden label is cleared together with its div. If only the div were cleared, the
			// guard would keep the old label with its old parent.
			_lblPasswordValidationPeriodTypeGen	= null;
		}

		/// <summary>
		/// Sets default values for model.
		/// </summary>
		protected override	void SetModelDefaultValues()
						{
					}
		
		/// <summary>
		/// Initializes model attributes.
		/// </summary>
		protected override	void InitializeModelAttributes()
						{
					}
						
		/// <summary>
		/// Fills in model with date from form.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
					}
	
		/// <summary>
		/// Updates reference model version and norm.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}
		
		/// <summary>
		/// Updates the extensible attributes container.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}
	
		#endregion
		
		#region Controller action methods
		
		protected override PasswordPolicyDisplayModel CreateModel()
		{
			// The perspective is passed through unchanged here, including null, while Index maps
			// null to 0 when it builds the model.
			PasswordPolicyDisplayModel passwordpolicydisplaymodel = new PasswordPolicyDisplayModel(PasswordPolicyDisplayInitActionEnum.Index, 					_currentPerspective					);

			return passwordpolicydisplaymodel;
		}				
		
		/// <summary>
		/// Index action.
		/// </summary>	
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(long? id)
		{
			// The id is kept in a field for use outside this method; the rest of this action does
			// not read it.
			_indexId = id;
			
			#region Instanciate Model
			
			// When model storage is disabled, no new model is built here and the existing Model is
			// used as is.
			if(ModelStorageEnabled)
			{
				
				BeforeModelInstanciation();
				// A null perspective becomes the enum value 0 through the int cast. For example,
				// no perspective gives a non-null perspective holding 0, not null.
				Model = new PasswordPolicyDisplayModel(PasswordPolicyDisplayInitActionEnum.Index, 				                                  (PasswordPolicyDisplayPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));																													
				AfterModelInstanciation();
			  	((MVCControllerBase)this).InitializeModelAttributes();					
				// Bound arguments are processed after the attributes are initialized and before
				// the defaults are set, so defaults are applied after the arguments.
				ProcessIndexBoundArguments();
				((MVCControllerBase)this).SetModelDefaultValues();
				// The context URL is updated last, after the model is fully set up.
				UpdateCurrentContextUrl();
				
			}
			
			#endregion
			
			// This empty result is what Ajax requests get when the credit check or the
			// before-action hook fails.
			ActionResult actionResult = new EmptyResult();
			
			// The credit check uses the key "PasswordPolicyDisplay.Index", without ScreenCode.
			if(HasCreditsToPerformAction("PasswordPolicyDisplay.Index"))
			{
				
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = IndexInternal();
					// The after-action hook runs whenever the internal action ran, even if the
					// action was not successful.
					ExecuteAfterActionMetaAction("Index");
					// A view credit is recorded only on success. Its key starts with ScreenCode,
					// so a ScreenCode of "X" gives "X.PasswordPolicyDisplay.Index".
					if(IsActionSuccesful())
				  		CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyDisplay.Index", "PasswordPolicyDisplay", "Community");
				}
				else
				{
					// After the hook fails, a non-Ajax request still gets the full view with its
					// elements built.
					AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}	
				}
			}
			else
			{
				// Insufficient credits are handled in the same way as a failed hook: a message is
				// added, and only non-Ajax requests get a view.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}	
			}	
			
			return actionResult;
		}
		
		/// <summary>
		/// Index action.
		/// </summary>	
		protected virtual ActionResult IndexInternal()
		{
							// The model is initialized before the redirect check, because
							// InitModel itself may start a redirect.
							InitModel();
			
			// While a redirect is in progress, element building is skipped and an empty result is
			// returned.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// Subclasses can set this flag to skip building the element tree and the view actions;
			// the view is still returned with the model.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}


		/// <summary>
		/// Index action bound arguments processing. Override this method to add post index bound logic.
		/// </summary>	
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		
		/// <summary>
		/// Builds the hyperlink that will be used to invoke this controller from elsewhere.
		/// </summary>
		/// <returns>The built hyperlink.</returns>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Users/PasswordPolicyDisplay/Index");
			
			// AppendFormat writes the enum by name. For example, the
			// PasswordPolicyDisplayPerspective perspective gives
			// "Users/PasswordPolicyDisplay/Index?Perspective=PasswordPolicyDisplayPerspective".
			// The path has no leading slash, and Model must not be null here.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			return sb.ToString();		
		}
		
		/// <summary>
		/// Builds the hyperlink that will be used to invoke this controller from elsewhere.
		/// </summary>
		/// <returns>The built hyperlink.</returns>
		protected override string GetHyperLink()
		{
			string hyperLink =null;
				
			// A null model, or any init action other than Index, leaves the hyperlink null.
			if(Model != null && Model.InitAction == PasswordPolicyDisplayInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			}

			return hyperLink;
		}
		
		protected override string GetPageId()
		{
			string pageId = null;

			if(Model != null)
			{
				// With a model present, only this perspective yields a page id. Any other
				// perspective returns null.
				if(Model.CurrentPerspective == Users.Models.PasswordPolicyDisplayPerspectiveEnum.PasswordPolicyDisplayPerspective)
				{
					pageId = "12005105";
				}
			}
			else
			{
			
				// Without a model, the same page id is returned as for the known perspective.
				pageId = "12005105";
							
			}

			return pageId;
		}
				
		protected override string GetPackageId()
		{
			string packageId = null;

			if(Model != null)
			{
			
				// Unlike the page id, a null model yields a null package id.
				if(Model.CurrentPerspective == Users.Models.PasswordPolicyDisplayPerspectiveEnum.PasswordPolicyDisplayPerspective)
				{
					packageId = "users.12005105";
				}

			}

			return packageId;
		}
		
		#region Business actions

		/// <summary>
		/// CompaniesOrderBy action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]	
		public ActionResult CompaniesOrderBy(string columnId, string sort) 
		{			
			// The request is passed straight to the overridable internal method.
			return CompaniesOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3FspAssignmentPolicyCompaniesGridSortColumnClick action.
		/// </summary>	
		protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort)
		{
			// The column and sort arguments are ignored here, so a sort request gets an empty
			// response unless a subclass overrides this method.
			return new EmptyResult();
		}	
		#endregion			

		#endregion		
	}
}
