/*
 * Builds the server-side element tree for the buyer dossier procedure edit support screen and
 * registers each element with the controller. The main form holds a procedure-detail div and a
 * buttons div, and the detail div holds the type, reference, name, business operation, team and
 * team-modal containers. Each Initialize method creates its element only while the backing field
 * is null, sets Controller and ParentElement, initializes its children in order, adds them, and
 * then registers itself with AddViewElementInstance. A parent's field is assigned before its
 * children are initialized, so each child's ParentElement points at the new parent.
 */
using Newtonsoft.Json.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Requests;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
#region Properties
        /// <summary>
        /// Each field holds one element of the view tree and stays null until its Initialize method
        /// runs. The trailing comment repeats the element's Id.
        /// </summary>
        protected MVCViewForm _frmSupViewMainForm; //frmSupViewMainForm
        protected MVCViewDiv _divProcedureDetail; //divProcedureDetail
        protected MVCViewDiv _divProcedureType; //divProcedureType
        protected MVCViewSpan _spnEProcurementProfile; //spnEProcurementProfile
        protected MVCViewTextBox _txtEProcurementProfile1Gen; //txtEProcurementProfile1Gen
        protected MVCViewSpan _spnProcedureTypeValidation; //spnProcedureTypeValidation
        protected MVCViewDiv _divProcedureReferenceContainer; //divProcedureReferenceContainer
        protected MVCViewSpan _spnProcedureReferenceLabel; //spnProcedureReferenceLabel
        protected MVCViewTextBox _txtProcedureReference; //txtProcedureReference
        protected MVCViewSpan _spnProcedureReferenceValidation; //spnProcedureReferenceValidation
        protected MVCViewDiv _divProcedureNameContainer; //divProcedureNameContainer
        protected MVCViewSpan _spnProcedureNameLabel; //spnProcedureNameLabel
        protected MVCViewTextBox _txtProcedureName; //txtProcedureName
        protected MVCViewSpan _spnProcedureNameValidation; //spnProcedureNameValidation
        protected MVCViewDiv _divBusinessOperationContainer; //divBusinessOperationContainer
        protected MVCViewSpan _spnBusinessOperationLabel; //spnBusinessOperationLabel
        protected MVCViewLookup _lkpBusinessOperation; //lkpBusinessOperation
        protected MVCViewHidden _hdnBusinessOperationHidden; //hdnBusinessOperationHidden
        protected MVCViewTextBox _txtBusinessOperationText; //txtBusinessOperationText
        protected MVCViewButton _btnBusinessOperationButton; //btnBusinessOperationButton
        protected MVCViewSpan spnItemOperationName; //spnItemOperationName
        protected MVCViewSpan _spnBOValidation; //spnBOValidation
        protected MVCViewDiv _divProcedureTeam; //divProcedureTeam
        protected MVCViewSpan _spnProcedureTeamLabel; //spnProcedureTeamLabel
        protected MVCViewTextBox _txtProcedureTeamName; //txtProcedureTeamName
        protected MVCViewSpan _spnProcedureTeamValidation; //spnProcedureTeamValidation
        protected MVCViewDiv _divProcedureTeamContainerModal; //divProcedureTeamContainerModal
        protected MVCViewSpan _spnProcedureTeamModal; //spnProcedureTeamModal
        protected MVCViewSelect _selTeamSelectModal; //selTeamSelectModal
        protected MVCViewDiv _frmSupViewMainFormDivButtons; //frmSupViewMainFormDivButtons
        /// <summary>
        /// The toolbar widget is typed by ToolBarEnum, the same type GetToolBarSelectedItem
        /// returns.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmSupViewMainFormDivButtonsTbToolBar; //frmSupViewMainFormDivButtonsTbToolBar
		protected MVCViewButton _btnSaveCurrentDossierTop; //btnSaveCurrentDossierTop
		protected MVCViewButton _btnCloseEdit; //btnCloseEdit
        
		/// <summary>
		/// This returns null here; it is virtual so derived controllers can return a ToolBarEnum
		/// item instead.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()				
			{
				return null;
			}
		#region Constants
		/// <summary>
		/// These constants back the AreaName, ControllerName and ViewName overrides below, so
		/// changing a value here changes routing and view lookup together.
		/// </summary>
		private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "EditBuyerDossierForProcedureEditSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/EditBuyerDossierForProcedureEditSupportView.aspx";
		#endregion Constants

        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// This screen code is also the prefix of the resource keys passed to element constructors,
        /// such as the one for spnEProcurementProfile.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.EditBuyerDossierForProcedureEdit"; } }
        
		
		/// <summary>
		/// These are plain get/set pairs with no validation, so a value lasts only as long as this
		/// controller instance.
		/// </summary>
		private string _getBusinessOperationsInputText;
        public string GetBusinessOperationsInputText
        { 
			get { return _getBusinessOperationsInputText; }
			set { _getBusinessOperationsInputText = value; }
        
        
        } 
				
		private string _refreshOperationLookupPopUpModelKey;
        public string RefreshOperationLookupPopUpModelKey
        { 
			get { return _refreshOperationLookupPopUpModelKey; }
			set { _refreshOperationLookupPopUpModelKey = value; }
        
        
        } 
				
		private long? _updateTeamTeamId;
        public long? UpdateTeamTeamId
        { 
			get { return _updateTeamTeamId; }
			set { _updateTeamTeamId = value; }
        
        
        } 
		#endregion Properties
		
        /// <summary>
        /// This list is built on the first call to BreadCrumbAvailabledScreenCodes and reused after
        /// that.
        /// </summary>
        private List<string> availableScreenCodes;

        private static Func<string, string, IValueWrapper<string>> qms;

		/// <summary>
		/// The first call fills the cache with five screen codes, and later calls return the same
		/// list instance. A caller that adds to or removes from the result changes what every later
		/// call sees.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
availableScreenCodes.Add("Marketplace.Common.WorkArea");
availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
}
            return availableScreenCodes;
        }

/// <summary>
/// The closing double brace ends the null check, so the ViewData entry, the key trigger and the
/// registration run only on the first call. A second call leaves everything as it was.
/// </summary>
public virtual void InitializeSupViewMainFormElement()
        {
			if(_frmSupViewMainForm == null)
			{
			_frmSupViewMainForm = new MVCViewForm(null)
			 { 
          		Controller = this,
				Id = "frmSupViewMainForm"
				};

            // The child collection has to exist before the Add calls below, because the new form
            // gets no children from its initializer.
            _frmSupViewMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // This child is initialized after _frmSupViewMainForm is assigned, because the child's
            // initializer reads that field as its ParentElement.
            InitializeProcedureDetailElement();
            _frmSupViewMainForm.ChildElements.Add(_divProcedureDetail);

			InitializeSupViewMainFormButtonsElement();
            _frmSupViewMainForm.ChildElements.Add(_frmSupViewMainFormDivButtons);

			// Stores the form in ViewData under its Id so the view can render the tree from this
			// root.
			ViewData["frmSupViewMainForm"] = _frmSupViewMainForm;

			// The form's enter-key trigger is given the id that GetId produces for
			// txtProcedureReference, which ties the form to the reference text box.
			_frmSupViewMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("txtProcedureReference")));						
            AddViewElementInstance("SupViewMainForm", _frmSupViewMainForm);
        }}

/// <summary>
/// The children are added in the order they are initialized, and that order is the order of
/// ChildElements. Reordering these pairs changes the order in the collection.
/// </summary>
public virtual void InitializeProcedureDetailElement()
        {
			if(_divProcedureDetail == null)
			{
			_divProcedureDetail = new MVCViewDiv(null)
			 { 
          		Controller = this,
				Id = "divProcedureDetail",
				CssClass = "Form" 
				,
				ParentElement = _frmSupViewMainForm
			    };
			

            _divProcedureDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeProcedureTypeElement();
            _divProcedureDetail.ChildElements.Add(_divProcedureType);

            InitializeProcedureReferenceContainerElement();
            _divProcedureDetail.ChildElements.Add(_divProcedureReferenceContainer);

            InitializeProcedureNameContainerElement();
            _divProcedureDetail.ChildElements.Add(_divProcedureNameContainer);

            InitializeBusinessOperationContainerElement();
            _divProcedureDetail.ChildElements.Add(_divBusinessOperationContainer);

            InitializeProcedureTeamElement();
            _divProcedureDetail.ChildElements.Add(_divProcedureTeam);

            InitializeProcedureTeamContainerModalElement();
            _divProcedureDetail.ChildElements.Add(_divProcedureTeamContainerModal);

			AddViewElementInstance("ProcedureDetail", _divProcedureDetail);
        }}

public virtual void InitializeProcedureTypeElement()
        {
			if(_divProcedureType == null)
			{
			_divProcedureType = new MVCViewDiv(null)
			 { 
          		Controller = this,
				Id = "divProcedureType",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.EProcurementProfile.IsVisible) 
				,
				ParentElement = _divProcedureDetail
			    };
			

            // The profile label, the disabled profile text box and the validation span are added
            // in that order.
            _divProcedureType.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeEProcurementProfileElement();
            _divProcedureType.ChildElements.Add(_spnEProcurementProfile);

            InitializeEProcurementProfile1GenElement();
            _divProcedureType.ChildElements.Add(_txtEProcurementProfile1Gen);

            InitializeProcedureTypeValidationElement();
            _divProcedureType.ChildElements.Add(_spnProcedureTypeValidation);

			AddViewElementInstance("ProcedureType", _divProcedureType);
        }}

public virtual void InitializeEProcurementProfileElement()
        {
			if(_spnEProcurementProfile == null)
			{
			// A single wrapper instance is shared by HelpText, Title and Text, so all three show
			// the same string.
			var spnEProcurementProfileHelpAlt = new StringValueWrapper("E-Procurement Profile "); ;
			_spnEProcurementProfile = new MVCViewSpan("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.spnEProcurementProfile")
			 { 
          		Controller = this,
				Id = "spnEProcurementProfile",
				CssClass = "Label InlineBlock" 
				,
				ParentElement = _divProcedureType
				,
				HelpText = spnEProcurementProfileHelpAlt,
				Title = spnEProcurementProfileHelpAlt,
				Text = spnEProcurementProfileHelpAlt
				};

			// This block runs only when Text is a StringFormatValueWrapper. It copies each format
			// value into a JSON array in the data-sentencevalues attribute, with an empty Key for
			// each entry and an empty string for any value that has none. For example, the values
			// "A" and an empty one become [{Key:"",Value:"A"},{Key:"",Value:""}].
			if (_spnEProcurementProfile.Text is StringFormatValueWrapper)
			{
			  List<object> sentenceValues = new List<object>();
			  var sentence = _spnEProcurementProfile.Text as StringFormatValueWrapper;
			  foreach (var value in sentence.Values)
			  {
				sentenceValues.Add(new
				{
				   Key = string.Empty,
				   Value = value.HasValue ? value.Value : string.Empty
				});
			  }

			  _spnEProcurementProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			};

			
			AddViewElementInstance("EProcurementProfile", _spnEProcurementProfile);
        }}

public virtual void InitializeEProcurementProfile1GenElement()
        {
			if(_txtEProcurementProfile1Gen == null)
			{
			// The help text and title are set to an empty-string wrapper.
			var txtEProcurementProfile1GenHelpAlt = new StringValueWrapper("");
			_txtEProcurementProfile1Gen = new MVCViewTextBox("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.txtEProcurementProfile1Gen")
			 { 
          		Controller = this,
				Id = "txtEProcurementProfile1Gen",
				Name = "txtEProcurementProfile1Gen",
				ValueNode = () => Model.EProcurementProfile,
				CssClass = "Field",
				IsEnabled = false ,
				ParentElement = _divProcedureType
				,
				HelpText = txtEProcurementProfile1GenHelpAlt,
				Title = txtEProcurementProfile1GenHelpAlt,
				Value = Model.EProcurementProfile
				};

			// This runs only when the profile node exists and is enabled. It gives the model node
			// an identifier named after this text box, so the node is tied to the element name
			// "txtEProcurementProfile1Gen". When the node is disabled, its NodeId is left
			// untouched.
			if (Model.EProcurementProfile != null && Model.EProcurementProfile.IsEnabled)
			{
				var procedureDetailsNodeIdentifier = new MVCViewElementNodeIdentifier (Model.EProcurementProfile);
				procedureDetailsNodeIdentifier.Name = "txtEProcurementProfile1Gen";
				Model.EProcurementProfile.NodeId = procedureDetailsNodeIdentifier;
			}
			AddViewElementInstance("EProcurementProfile1Gen", _txtEProcurementProfile1Gen);
        }}

public virtual void InitializeProcedureTypeValidationElement()
        {
			if(_spnProcedureTypeValidation == null)
			{
			// No Text is set in this initializer, so the check below depends on whatever Text the
			// constructor leaves.
			_spnProcedureTypeValidation = new MVCViewSpan(null)
			 { 
          		Controller = this,
				Id = "spnProcedureTypeValidation",
				CssClass = "Validation" 
				,
				ParentElement = _divProcedureType
				};

			// This applies the same data-sentencevalues serialization as the profile label, in
			// case Text holds a format wrapper.
			if (_spnProcedureTypeValidation.Text is StringFormatValueWrapper)
			{
			  List<object> sentenceValues = new List<object>();
			  var sentence = _spnProcedureTypeValidation.Text as StringFormatValueWrapper;
			  foreach (var value in sentence.Values)
			  {
				sentenceValues.Add(new
				{
				   Key = string.Empty,
				   Value = value.HasValue ? value.Value : string.Empty
				});
			  }

			  _spnProcedureTypeValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			};

			
			// The span is registered under the name "ProcedureTypeValidation", which is the Id
			// without its "spn" prefix, following the pattern of the other elements.
			AddViewElementInstance("ProcedureTypeValidation", _spnProcedureTypeValidation);
        }}
	}
}
