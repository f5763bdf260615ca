/*
 * Builds, on first use, the server-side element tree for a form that edits a tendering dossier's
 * main details: replying authority, reference, title, description and a code explanation, followed
 * by a link area and a button bar. It also supplies the area, controller name, view path and
 * screen code that the base controller reads. Each Initialize…Element method creates its element
 * only while its field is null, points the element at its parent's field, and then calls the
 * initializers of its children, adding them in order. Calling InitializeSupportMainFormElement
 * therefore walks the whole tree, and the order of the Add calls is the order of the children. The
 * finished root form is published to ViewData for the view.
 */
#region Usings

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Dates;
using Fenlalio.CommonLibrary.Identity;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Core;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Utils;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

#endregion

namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeMainInfoSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityWorkAreaModel>
	{
		private const string AREA_NAME = @"Tendering";

		private const string CONTROLLER_NAME = @"ChangeMainInfoSupport";

		/// <summary>
		/// Application-relative path of the .aspx view that renders this tree. The view is shared
		/// under the OpportunityWorkArea folder rather than a folder named after this controller.
		/// </summary>
		private const string VIEW_NAME = @"~/Areas/Tendering/Views/OpportunityWorkArea/ChangeMainInfoSupportView.aspx";

		/// <summary>
		/// Each element is kept in a protected field so the null checks can skip rebuilding it and
		/// later code can reach it by name. An initializer run before its parent's initializer sets
		/// ParentElement from a parent field that is still null.
		/// </summary>
		protected MVCViewForm _frmSupportMainForm;
		
		protected MVCViewDiv _divMainInfoP2Gen;
		
		protected MVCViewDiv _divChangeMainInfo;
			
		protected MVCViewDiv _divReplyingAuthorityContainer;
		
		protected MVCViewDiv _divReplyingAuthorityLabelContainer;
		
		protected MVCViewLabel _lblReplyingAuthorityLabel;
		
		protected MVCViewDiv _divReplyingAuthorityFieldContainer;

		protected MVCViewLookup _lkpReplyingAuthoritySelectText;
		
		protected MVCViewHidden _hdnReplyingAuthoritySelectTextHidden;
		
		protected MVCViewTextBox _txtReplyingAuthoritySelectTextText;
		
		protected MVCViewButton _btnReplyingAuthoritySelectTextButton;
		
		/// <summary>
		/// Item span owned by the replying-authority lookup's autocomplete, as its name shows; no
		/// initializer shown here creates it.
		/// </summary>
		protected MVCViewSpan _lkpReplyingAuthoritySelectTextAcplAutoCompleteReplyingAuthoritySelectSpnitem;
		protected MVCViewBreakline _divChangeMainInfoBrkbreak5;
		
		protected MVCViewDiv _divDossierReferenceContainer;
		
		protected MVCViewDiv _divDossierReferenceLabelContainer;
		
		protected MVCViewLabel _lblReferenceLabel;
		
		protected MVCViewDiv _divDossierReferenceFieldContainer;

		protected MVCViewTextBox _txtReferenceField;
		protected MVCViewBreakline _divChangeMainInfoBrkbreak4;
		
		protected MVCViewDiv _divDossierTitleContainer;
		
		protected MVCViewDiv _divDossierTitleLabelContainer;
		
		protected MVCViewLabel _lblTitleLabel;
		
		protected MVCViewDiv _divDossierTitleFieldContainer;

		protected MVCViewTextBox _txtTitleField;
		protected MVCViewBreakline _divChangeMainInfoBrkbreak3;
		
		protected MVCViewDiv _divDossierDescriptionContainer;
		
		protected MVCViewDiv _divDossierDescriptionLabelContainer;
		
		protected MVCViewLabel _lblDescriptionLabel;
		
		protected MVCViewDiv _divDossierDescriptionFieldContainer;

		protected MVCViewTextBox _txtDescriptionField;
		protected MVCViewBreakline _divChangeMainInfoBrkbreak2;
		
		protected MVCViewDiv _divCodeExplanationContainer;
		
		protected MVCViewDiv _divCodeExplanationLabelContainer;
		
		protected MVCViewDiv _divCodeExplanationFieldContainer;
		
		protected MVCViewDiv _divInformationContainer;
		
		protected MVCViewDiv _divMessageImageContainer;
		
		protected MVCViewImage _imgMessageImage;
		
		protected MVCViewDiv _divMessageInformationContainer;
		
		protected MVCViewSpan _spnTextInformation;
		/// <summary>
		/// The five break lines are numbered from 5 down to 1 in the order they are added, so
		/// break5 comes first, under the replying-authority row.
		/// </summary>
		protected MVCViewBreakline _divChangeMainInfoBrkbreak1;
		protected MVCViewDiv _divMainInfoP2GenDivDivLink;

		protected MVCViewLink _lnkDiffReplyingAuthorityP3Gen;
		
		protected MVCViewDiv _frmSupportMainFormDivButtons;
		
		protected MVCViewButton _btnCloseGen;
		
		protected MVCViewButton _btnUpdateGen;
		#region Override properties

		public override string ReleaseName
		{
			get
			{
				// Fixed literal; unlike the other overrides it has no backing constant.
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

		public override string ScreenCode
		{
			// This code is also the prefix of the label key built in
			// InitializeReplyingAuthorityLabelElement. Changing one without the other makes them
			// disagree.
			get { return "BusinessLine.Tendering.ChangeMainInfo"; }
		}
		#endregion
	
		#region Fields

        /// <summary>
        /// Plain get/set wrappers over the private strings below, with no defaulting or checks.
        /// They stay null until a caller assigns them.
        /// </summary>
        public string GetAvailableCompaniesCompanyName
        {
            get { return _getAvailableCompaniesCompanyName; }
            set { _getAvailableCompaniesCompanyName = value; }
        }

        public string OnReplyingAuthorityChangedPopupModelKey
        {
            get { return _onReplyingAuthorityChangedPopupModelKey; }
            set { _onReplyingAuthorityChangedPopupModelKey = value; }
        }

        public string OnCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey
        {
            get { return _onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey; }
            set { _onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey = value; }
        }

        private string _getAvailableCompaniesCompanyName;

        private string _onReplyingAuthorityChangedPopupModelKey;

        private string _onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey;

		/// <summary>
		/// Built lazily by BreadCrumbAvailabledScreenCodes and then reused, so it stays null until
		/// the first call.
		/// </summary>
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Returns the same list instance on every call after the first, holding three screen codes
		/// in a fixed order. A caller that adds to or removes from the returned list changes what
		/// every later call sees.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add(@"BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
			}
			return availableScreenCodes;
		}
		
		#endregion
		#region Structure Initialization

		public virtual void InitializeSupportMainFormElement()
		{
			if (_frmSupportMainForm == null)
			{
				// The root form has no ParentElement, because it is the top of the tree.
				_frmSupportMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = @"frmSupportMainForm",
				};
				// The child collection must exist before the Add calls below; otherwise adding the
				// first child would fail.
				this._frmSupportMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				// Each child initializer runs before its field is added, so the field is already
				// set when Add reads it. If the child already existed, its null check skips it and
				// the existing instance is added again.
				this.InitializeMainInfoP2GenElement();
				this._frmSupportMainForm.ChildElements.Add(_divMainInfoP2Gen);
				this.InitializeSupportMainFormButtonsElement();
				this._frmSupportMainForm.ChildElements.Add(_frmSupportMainFormDivButtons);
				
				// ViewData is written only on the call that creates the form. A repeat call with
				// the field already set leaves ViewData untouched.
				ViewData[@"frmSupportMainForm"] = _frmSupportMainForm;
			}
		}
		
		public virtual void InitializeMainInfoP2GenElement()
		{
			if (_divMainInfoP2Gen == null)
			{
				// CssClass values such as FormContainer, Width100 and Width20/Width80 are passed
				// through as style classes for the rendered div.
				_divMainInfoP2Gen = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divMainInfoP2Gen",
					CssClass = "FormContainer",
					ParentElement = this._frmSupportMainForm,
				};
				this._divMainInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this.InitializeChangeMainInfoElement();
				this._divMainInfoP2Gen.ChildElements.Add(_divChangeMainInfo);
				this.InitializeMainInfoP2GenDivLinkElement();
				this._divMainInfoP2Gen.ChildElements.Add(_divMainInfoP2GenDivDivLink);
			}
		}
		
		public virtual void InitializeChangeMainInfoElement()
		{
			if (_divChangeMainInfo == null)
			{
				_divChangeMainInfo = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divChangeMainInfo",
					CssClass = "Width100",
					ParentElement = this._divMainInfoP2Gen,
				};
				this._divChangeMainInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				// Children are added as five rows, each followed by a break line. Any row added,
				// removed or reordered here must keep its break line alongside it, or the spacing
				// shifts.
				this.InitializeReplyingAuthorityContainerElement();
				this._divChangeMainInfo.ChildElements.Add(_divReplyingAuthorityContainer);
				this.InitializeChangeMainInfobreak5Element();
				this._divChangeMainInfo.ChildElements.Add(_divChangeMainInfoBrkbreak5);
				this.InitializeDossierReferenceContainerElement();
				this._divChangeMainInfo.ChildElements.Add(_divDossierReferenceContainer);
				this.InitializeChangeMainInfobreak4Element();
				this._divChangeMainInfo.ChildElements.Add(_divChangeMainInfoBrkbreak4);
				this.InitializeDossierTitleContainerElement();
				this._divChangeMainInfo.ChildElements.Add(_divDossierTitleContainer);
				this.InitializeChangeMainInfobreak3Element();
				this._divChangeMainInfo.ChildElements.Add(_divChangeMainInfoBrkbreak3);
				this.InitializeDossierDescriptionContainerElement();
				this._divChangeMainInfo.ChildElements.Add(_divDossierDescriptionContainer);
				this.InitializeChangeMainInfobreak2Element();
				this._divChangeMainInfo.ChildElements.Add(_divChangeMainInfoBrkbreak2);
				this.InitializeCodeExplanationContainerElement();
				this._divChangeMainInfo.ChildElements.Add(_divCodeExplanationContainer);
				this.InitializeChangeMainInfobreak1Element();
				this._divChangeMainInfo.ChildElements.Add(_divChangeMainInfoBrkbreak1);
			}
		}
		
		public virtual void InitializeReplyingAuthorityContainerElement()
		{
			if (_divReplyingAuthorityContainer == null)
			{
				// This is the row for the replying authority: a label column and a field column,
				// split Width20/Width80 by the two containers below.
				_divReplyingAuthorityContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divReplyingAuthorityContainer",
					ParentElement = this._divChangeMainInfo,
				};
				this._divReplyingAuthorityContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this.InitializeReplyingAuthorityLabelContainerElement();
				this._divReplyingAuthorityContainer.ChildElements.Add(_divReplyingAuthorityLabelContainer);
				this.InitializeReplyingAuthorityFieldContainerElement();
				this._divReplyingAuthorityContainer.ChildElements.Add(_divReplyingAuthorityFieldContainer);
			}
		}
		
		public virtual void InitializeReplyingAuthorityLabelContainerElement()
		{
			if (_divReplyingAuthorityLabelContainer == null)
			{
				_divReplyingAuthorityLabelContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divReplyingAuthorityLabelContainer",
					CssClass = "FenlalioLabel pull-left Width20",
					ParentElement = this._divReplyingAuthorityContainer,
				};
				this._divReplyingAuthorityLabelContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this.InitializeReplyingAuthorityLabelElement();
				this._divReplyingAuthorityLabelContainer.ChildElements.Add(_lblReplyingAuthorityLabel);
			}
		}
		
		/// <summary>
		/// Creates the caption label. The lookup it sits beside is built separately, under the
		/// field container.
		/// </summary>
		public virtual void InitializeReplyingAuthorityLabelElement()
		{
			if (_lblReplyingAuthorityLabel == null)
			{
				
				
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var textLblReplyingAuthorityLabel = new StringValueWrapper("Replying Authority");
				// The constructor argument joins the screen code with the element id, giving
				// BusinessLine.Tendering.ChangeMainInfo.lblReplyingAuthorityLabel.
				_lblReplyingAuthorityLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeMainInfo.lblReplyingAuthorityLabel")
				{
					Controller = this,
					Id = @"lblReplyingAuthorityLabel",
					ParentElement = this._divReplyingAuthorityLabelContainer,
					HelpText = textLblReplyingAuthorityLabel,
					Title = textLblReplyingAuthorityLabel,
					Text = textLblReplyingAuthorityLabel,
				};
				// Runs only when Text is a format wrapper. In that case the label gets a
				// data-sentencevalues attribute; otherwise it gets none.
				if(_lblReplyingAuthorityLabel.Text is StringFormatValueWrapper )
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatter = _lblReplyingAuthorityLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in stringFormatter.Values)
					{
						// Each format value becomes an object with empty span attributes, and a
						// value without content is sent as an empty string. For example, values
						// "A" and an empty wrapper give
						// [{span_attributes:"",value:"A"},{span_attributes:"",value:""}].
						sentenceValues.Add(new {span_attributes = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					// The list is serialized through the HTML-attribute helper rather than plain
					// JSON, because it ends up inside an attribute value.
					_lblReplyingAuthorityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		public virtual void InitializeReplyingAuthorityFieldContainerElement()
		{
			if (_divReplyingAuthorityFieldContainer == null)
			{
				// Field column for the replying authority; it holds only the lookup control, which
				// brings its own hidden, text, button and item-span parts.
				_divReplyingAuthorityFieldContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divReplyingAuthorityFieldContainer",
					CssClass = "Field pull-left Width80",
					ParentElement = this._divReplyingAuthorityContainer,
				};
				this._divReplyingAuthorityFieldContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				this.InitializeReplyingAuthoritySelectTextElement();
				this._divReplyingAuthorityFieldContainer.ChildElements.Add(_lkpReplyingAuthoritySelectText);
			}
		}
		#endregion
	}
}
