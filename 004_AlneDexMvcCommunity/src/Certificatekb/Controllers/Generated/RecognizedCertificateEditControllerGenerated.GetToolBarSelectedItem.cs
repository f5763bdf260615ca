/*
 * Builds the view-element tree for the recognized certificate edit screen: a breadcrumb trail and
 * a main form whose table holds a toolbar of action buttons. Each Initialize method creates its
 * element only when the backing field is null, then calls its children's initializers and adds
 * them in a fixed order, so repeated calls reuse the same objects. Children set ParentElement from
 * their parent's field, so a parent must be assigned before its children's initializers run. The
 * finished breadcrumb and form are published through ViewData, and the toolbar's selected item is
 * read through the overridable GetToolBarSelectedItem.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;



namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
	    /// <summary>
	    /// Override point for the toolbar's selected item; returning null defers to the widget's
	    /// default of DorviFen.
	    /// </summary>
	    protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}


        #region Properties
        public override string ReleaseName { get { return "Community"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return "RecognizedCertificateEdit"; } }

        public override string ViewName { get { return "RecognizedCertificateEdit"; } }

        /// <summary>
        /// Same dotted prefix as the resource keys of the breadcrumb label and the toolbar buttons
        /// below, which append an element id to it.
        /// </summary>
        public override string ScreenCode { get { return "Community.Certificatekb.RecognizedCertificateEdit"; } }

		/// <summary>
		/// Plain pass-through to _updateId with no checks, so null is a valid value.
		/// </summary>
		public long? UpdateId
        {
             get { return _updateId; }
             set { _updateId = value; }
        }
        #endregion
        #region InitializeBreadCrumbElement Methods
        
		/// <summary>
		/// Runs only while _breadcrumb is null; the label, the management link and the dashboard
		/// link are added in that order, which is their order in _list.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mVCViewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.BreadCrumb")
{
Controller = this
, CssClass = "BreadCrumbLabel"
}
;


// Text is assigned after construction as a fixed literal, not looked up through the label's
// resource key.
mVCViewLabel.Text = new StringValueWrapper("Recognized Cetificate Edit");


				_breadcrumb._list.Add(mVCViewLabel);

                { 
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink mVCViewLink1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.BreadCrumb")
{
Controller = this
, Text = new StringValueWrapper("Recognized Certificates Management")
, CssClass = "BreadCrumbLink"
}
;


				_breadcrumb._list.Add(mVCViewLink1);

                        {
// Clicking the link redirects to the Index action of RecognizedCertificateManagement in this
// controller's own area.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger actionTrigger1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
{
Controller = this
, ActionName = "Index"
, AreaName = AREA_NAME
, ControllerName = "RecognizedCertificateManagement"
, ReleaseName = "Community"
}
;
mVCViewLink1.OnClick.Add(actionTrigger1);
// Each link target's screen code is recorded on the breadcrumb; these match the two codes returned
// by BreadCrumbAvailabledScreenCodes.
_breadcrumb.ScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
               { 
Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink mVCViewLink2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
{
Controller = this
, Text = new StringValueWrapper("Admin Dashboard")
, CssClass = "BreadCrumbLink"
}
;


				_breadcrumb._list.Add(mVCViewLink2);

                        {
// This target lives in the "Common" area, so its AreaName is a literal rather than AREA_NAME.
Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger actionTrigger2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
{
Controller = this
, ActionName = "Index"
, AreaName = "Common"
, ControllerName = "AdminDashboard"
, ReleaseName = "Community"
}
;
mVCViewLink2.OnClick.Add(actionTrigger2);
_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                        // The breadcrumb reaches ViewData only here, at the end of the first
                        // build; a later call finds _breadcrumb set and skips this assignment.
                        ViewData["breadcrumbKey"] = _breadcrumb;
                     }
                  }
               }
                }
			}
		}

		/// <summary>
		/// Builds the list once and then returns the same instance, so anything a caller adds or
		/// removes stays in the cached list.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");

			}
			return availableScreenCodes;
		}

        #endregion
        #region InitializeMainFormElement Methods
        
		/// <summary>
		/// The form holds exactly two children, the main table and then the hidden-elements
		/// container, and is stored in ViewData under "frmMainForm" on first build.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm(null)
				{
					Controller = this, 
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must come after _frmMainForm is assigned, because the table copies it into
				// ParentElement; calling the table initializer first would leave that parent null.
				InitializeMainFormMainTableElement();
				this._frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				InitializeHiddenElementsElement();
				this._frmMainForm.ChildElements.Add(_divHiddenElements);
				ViewData["frmMainForm"] = this._frmMainForm;

			}

		}


		/// <summary>
		/// The table gets three rows, added in order 1, 2, 3.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (this._frmMainFormTblMainTable == null)
			{
				this._frmMainFormTblMainTable = new MVCViewTable(null)
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Element();
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				InitializeMainFormMainTableRow2Element();
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				InitializeMainFormMainTableRow3Element();
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);


			}

		}


		/// <summary>
		/// Row 1 has one cell, and that cell holds only the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1 == null)
			{
				this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1",
					ParentElement = this._frmMainFormTblMainTable,
				};
				_frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
				this._frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);


			}

		}


		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblMainTableTrRow1,
				};
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);


			}

		}


		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// The empty string passed to the widget stands where the buttons pass a resource
				// key. Selected is a delegate, so GetToolBarSelectedItem is called each time the
				// widget evaluates it rather than once here; an override can therefore depend on
				// state available at that later point.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.DorviFen,
					Selected = () =>
					{
						return GetToolBarSelectedItem();
					},
    ReleaseName  = "Community",
    TranslatedTextFunction = (folderName, folderLabel) => {
        return new StringValueWrapper(folderLabel);
	}    							
};
				// The left side holds only the back link.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// Inline script that hides the back link when browser history holds a single
				// entry, i.e. there is no page to go back to; the selector must match the link's
				// composed id.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null){ Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				// Right-side order is previous step, import, save, save and return, save as new,
				// DorviFen and close popup, matching the order of the Add calls.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarPreviousStepElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep);
				InitializeMainFormMainTableRow1Cell1ToolBarImportElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport);
				InitializeSaveElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSave);
				InitializeSaveAndReturnElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveAndReturn);
				InitializeSaveAsNewElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveAsNew);
				InitializeMainFormMainTableRow1Cell1ToolBarDorviFenElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnDorviFen);
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// Hook called after every left and right element is added, so it receives the
				// fully populated toolbar.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);



			}

		}


		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarPreviousStepElement()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep == null)
			{
				// The resource key is the screen code followed by the element id; this button
				// carries small secondary button CSS classes.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep")
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
				};
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// "<".
				var sentenceVariable0Value0 = new StringValueWrapper("<");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.HelpText = sentenceVariable0Value0;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Title = sentenceVariable0Value0;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text = sentenceVariable0Value0;
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper; each value becomes a tuple of an empty string and the
				// value, or an empty string when HasValue is false, and the list is serialized for
				// an HTML attribute.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text is StringFormatValueWrapper)
				{
					var dataAttribute_btnPreviousStep_Value_0 = new List<object>();
					var sentenceVariable0 = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text as StringFormatValueWrapper;
					foreach (var valueWrapperItem_btnPreviousStep_Value_0 in sentenceVariable0.Values)
					{
						dataAttribute_btnPreviousStep_Value_0.Add(new Tuple<string, string>(string.Empty, valueWrapperItem_btnPreviousStep_Value_0.HasValue ? valueWrapperItem_btnPreviousStep_Value_0.Value : string.Empty));
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttribute_btnPreviousStep_Value_0);
				}
// Posts back to StepManagerGoToPreviousStep on this controller over Ajax; BypassFormSubmit false
// sends the form with the request, and BlockForm blocks the form while it runs.
this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.OnClick.Add(new MVCViewElementPostBackTrigger()
{
AreaName = this.AreaName
, ControllerName = this.ControllerName
, BypassFormSubmit = false
, ActionName = "StepManagerGoToPreviousStep"
, UseAjax = true
, BlockForm = true
});
// Passes the qualified action name together with the button to GetServiceActionConfiguration.
GetServiceActionConfiguration(new string[]{"RecognizedCertificateEdit.StepManagerGoToPreviousStep"}, this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep);
			}

		}


		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarImportElement()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport == null)
			{
				// Unlike the previous-step button, no CssClass is set here.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnImport")
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnImport",
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
				};
				// Same shared-wrapper pattern as the previous-step button: help text, title and
				// caption are all "Import".
				var sentenceVariable0Value0 = new StringValueWrapper("Import");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.HelpText = sentenceVariable0Value0;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.Title = sentenceVariable0Value0;
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.Text = sentenceVariable0Value0;
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.Text is StringFormatValueWrapper)
				{
					var dataAttribute_btnImport_Value_0 = new List<object>();
					var sentenceVariable0 = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.Text as StringFormatValueWrapper;
					foreach (var valueWrapperItem_btnImport_Value_0 in sentenceVariable0.Values)
					{
						dataAttribute_btnImport_Value_0.Add(new Tuple<string, string>(string.Empty, valueWrapperItem_btnImport_Value_0.HasValue ? valueWrapperItem_btnImport_Value_0.Value : string.Empty));
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataAttribute_btnImport_Value_0);
				}
// Opens the SingleInclude view of DocumentAlternateUpload in the Documents area as a 750 by 550
// resizable popup with scroll bars, passing storageType "Public".
this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
{
AreaName = "Documents"
, ControllerName = "DocumentAlternateUpload"
, ActionName = "SingleInclude"
, PopupWidth = 750
, PopupHeight = 550
, ShowScrollBars = true
, PopupResizable = true
, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
new MVCViewArgument()
{
Name = "storageType", Value = new StringValueWrapper("Public")
}
,})
, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RecognizedCertificateEdit", "Import", false)
});
// The action name given here is the popup's target action in DocumentAlternateUpload, not an
// action of this controller.
GetServiceActionConfiguration(new string[]{"DocumentAlternateUpload.SingleInclude"}, this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnImport);
			}

		}
        #endregion
}
}
