/*
 * Builds part of the lot-edit view tree from lazy initializers, each of which creates its element
 * only while its field is null, ties it to this controller and to a parent read from another
 * field, stores it, and then creates and attaches its children. Row 6 of the lot info table holds
 * one three-column cell that wraps an include of the categorization editor. Row 3 of the main
 * table holds the toolbar with Cancel, OK and Close buttons. InitializeElements runs the base
 * setup, then InitializeMainElement, then OnAfterInitializeElements. The two perspective hooks
 * return null for every perspective.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.MVC;
using Fenlalio.ReferenceData.MVC.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Context;
#pragma warning restore 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class LotEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditModel>
	{
		/// <summary>
		/// Creates row 6 of the lot info table once; later calls do nothing because the field is
		/// already set.
		/// </summary>
		public virtual void InitializeLotInfoLotInfoTableRow6Element()
		{
			if (_fdsLotInfoTblLotInfoTableTrRow6 == null)
			{
				var controller = this;
				var element = new MVCViewTableRow(null);
				element.Controller = controller;
				element.Id = "fdsLotInfo_tblLotInfoTable_trRow6";
                // The visibility delegate runs each time visibility is asked for, not here. It
                // yields true only when IsCategoryInherited has a value and its inner value is
                // false, so the row shows only for lots whose category is not inherited.
                // ParentElement reads _fdsLotInfoTblLotInfoTable now, so that table must be built
                // before this runs or the row gets a null parent.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentLot.Value.IsCategoryInherited.HasValue && Model.CurrentLot.Value.IsCategoryInherited.Value.Value == false; });element.ParentElement = _fdsLotInfoTblLotInfoTable;
				// The row is stored before its cells are built, because the cell initializer reads
				// this field as its ParentElement.
				this._fdsLotInfoTblLotInfoTableTrRow6 = element;
				
				_fdsLotInfoTblLotInfoTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                            // The child initializer returns nothing; it fills its own field, which
                            // the next line then reads and adds.
                            InitializeLotInfoLotInfoTableRow6Cell1Element();
                            _fdsLotInfoTblLotInfoTableTrRow6.Cells.Add(_fdsLotInfoTblLotInfoTableTrRow6TdCell1);
                
			}
		}
		/// <summary>
		/// Creates the single cell of row 6, which spans all three columns and holds the
		/// categorization include.
		/// </summary>
		public virtual void InitializeLotInfoLotInfoTableRow6Cell1Element()
        {
            if (_fdsLotInfoTblLotInfoTableTrRow6TdCell1 == null)
            {
                var controller = this;
                var element = new MVCViewTableCell(null);
                element.Controller = controller;
                element.Id = "fdsLotInfo_tblLotInfoTable_trRow6_tdCell1";
                element.ParentElement = _fdsLotInfoTblLotInfoTableTrRow6;
                // The span is set here and set again to the same value of 3 after the children are
                // added.
                element.ColumnSpan = new IntValueWrapper(3);
                this._fdsLotInfoTblLotInfoTableTrRow6TdCell1 = element;
                
                _fdsLotInfoTblLotInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                            // The include is created after the cell is stored in its field, so the
                            // include's parent is the finished cell rather than null.
                            InitializeLotInfoLotInfoTableRow6Cell1DossierCategorizationElement();
                            _fdsLotInfoTblLotInfoTableTrRow6TdCell1.ChildElements.Add(_fdsLotInfoTblLotInfoTableTrRow6TdCell1IncDossierCategorization);
                _fdsLotInfoTblLotInfoTableTrRow6TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Embeds the categorization editor inside the lot form.
        /// </summary>
        public virtual void InitializeLotInfoLotInfoTableRow6Cell1DossierCategorizationElement()
		{
			if (_fdsLotInfoTblLotInfoTableTrRow6TdCell1IncDossierCategorization == null)
			{
				var controller = this;
			        // The type arguments name the included controller, its model, and this page's
			        // LotEditModel as the host model.
			        var element = new MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel,AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditModel>("");
				element.Controller = controller;
				element.Id = "fdsLotInfo_tblLotInfoTable_trRow6_tdCell1_incDossierCategorization";
				element.Name = "fdsLotInfo_tblLotInfoTable_trRow6_tdCell1_incDossierCategorization";
				element.ParentElement = _fdsLotInfoTblLotInfoTableTrRow6TdCell1;
				element.RenderElementId = "RenderElement";
                this._fdsLotInfoTblLotInfoTableTrRow6TdCell1IncDossierCategorization = element;
                // The model creator gets the Model held at this moment, so it works from the lot
                // model that exists when the element tree is built.
                _fdsLotInfoTblLotInfoTableTrRow6TdCell1IncDossierCategorization.ModelCreator = new LotEditDossierCategorizationModelCreator(Model);
            }
        }
        /// <summary>
        /// Creates row 3 of the main table, whose only cell holds the toolbar.
        /// </summary>
        public virtual void InitializeMainMainTableRow3Element()
        {
            if (_frmMainTblMainTableTrRow3 == null)
            {
                var controller = this;
                var element = new MVCViewTableRow(null);
                element.Controller = controller;
                element.Id = "frmMain_tblMainTable_trRow3";
                element.ParentElement = _frmMainTblMainTable;
                this._frmMainTblMainTableTrRow3 = element;
                
                _frmMainTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                            InitializeMainMainTableRow3Cell1Element();
                            _frmMainTblMainTableTrRow3.Cells.Add(_frmMainTblMainTableTrRow3TdCell1);
                
            }
        }
        /// <summary>
        /// Creates the cell of row 3; it has no column span, unlike the row 6 cell.
        /// </summary>
        public virtual void InitializeMainMainTableRow3Cell1Element()
        {
            if (_frmMainTblMainTableTrRow3TdCell1 == null)
            {
                var controller = this;
                var element = new MVCViewTableCell(null);
                element.Controller = controller;
                element.Id = "frmMain_tblMainTable_trRow3_tdCell1";
                element.ParentElement = _frmMainTblMainTableTrRow3;
                this._frmMainTblMainTableTrRow3TdCell1 = element;
                
                _frmMainTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                            InitializeToolBarPlaceholderElement();
                            _frmMainTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceholder);
                
            }
        }
        /// <summary>
        /// Builds the toolbar widget once and fills its right side with the three buttons.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderElement()
        {
            if (_tbToolBarPlaceholder == null)
            {
                var controller = this;
                var element = new MVCViewToolBarWidget<LotEditControllerGenerated.ToolbarEnum>("");
                element.Controller = controller;
                element.Id = "tbToolBarPlaceholder";
                element.CssClass = "ToolBarPlaceHolder";
                element.ParentElement = _frmMainTblMainTableTrRow3TdCell1;
                // Both selection values are read from _tbToolbar, so that toolbar must already be
                // initialized when this runs.
                element.DefaultSelected = _tbToolbar.DefaultSelected;
                element.Selected = _tbToolbar.Selected;
                element.ReleaseName = "BusinessLine";
                // The folder name is ignored and the label is wrapped as it is, so a call with
                // ("x", "Details") gives a wrapper holding "Details".
                element.TranslatedTextFunction = (folderName, folderLabel) => {
                    					return new StringValueWrapper(folderLabel);
                				};
                this._tbToolBarPlaceholder = element;
                
                _tbToolBarPlaceholder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

                            // The order of these adds sets the order of RightElements: Cancel,
                            // then OK, then Close.
                            InitializeToolBarPlaceholderCancelElement();
                            _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnCancel);
                            InitializeToolBarPlaceholderOKElement();
                            _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnOK);
                            InitializeToolBarPlaceholderClosePopUpElement();
                            _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);
                
                // The base hook is called only after all three buttons are attached, so it
                // receives the complete toolbar.
                base.OnPageToolBarInitialize(_tbToolBarPlaceholder);
            }
        }
        /// <summary>
        /// Builds the Cancel button, which calls the server without submitting the form.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderCancelElement()
        {
            if (_tbToolBarPlaceholderBtnCancel == null)
            {
                // A single wrapper serves as both the tooltip text and the caption.
                var btnCancelText = new StringValueWrapper("Cancel");
                var controller = this;
                var element = new MVCViewButton("BusinessLine.Tendering.LotEdit.btnCancel");
				element.Controller = controller;
				element.Id = "tbToolBarPlaceholder_btnCancel";
				element.ParentElement = _tbToolBarPlaceholder;
				element.HelpText = btnCancelText;
				element.Text = btnCancelText;
				this._tbToolBarPlaceholderBtnCancel = element;
				// This branch runs only when the caption is a format wrapper. Each format value
				// becomes an entry with an empty DataToDisplay and a Translate holding the value,
				// or an empty string when it has none. The list is then serialized into the
				// data-sentencevalues attribute.
				if (_tbToolBarPlaceholderBtnCancel.Text is StringFormatValueWrapper)
				{
					var sentenceValueList = new List<object>();
					var formatText = _tbToolBarPlaceholderBtnCancel.Text as StringFormatValueWrapper;
					foreach (var value in formatText.Values)
					{
						sentenceValueList.Add(new { DataToDisplay = "", Translate = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceholderBtnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
				
				// Clicking sends an AJAX GET to LotEdit/Cancel in the area given by AREA_NAME, and
				// the form is blocked while the call runs.
				_tbToolBarPlaceholderBtnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "LotEdit",
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
				});
				// Applies the service action configuration registered under the key LotEdit.Cancel
				// to this button.
				GetServiceActionConfiguration(new string[] { "LotEdit.Cancel" }, _tbToolBarPlaceholderBtnCancel);            }
        }
        /// <summary>
        /// Builds the OK button, which submits the form data back to this controller.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderOKElement()
        {
            if (_tbToolBarPlaceholderBtnOK == null)
            {
                var btnOKText = new StringValueWrapper("OK");
                var controller = this;
                var element = new MVCViewButton("BusinessLine.Tendering.LotEdit.btnOK");
				element.Controller = controller;
				element.Id = "tbToolBarPlaceholder_btnOK";
                // OK is hidden in the ViewLot perspective and shown in every other perspective,
                // because a read-only view has nothing to save.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return !(Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.ViewLot); });				element.ParentElement = _tbToolBarPlaceholder;
				element.HelpText = btnOKText;
				element.Text = btnOKText;
				this._tbToolBarPlaceholderBtnOK = element;
				if (_tbToolBarPlaceholderBtnOK.Text is StringFormatValueWrapper)
				{
					var sentenceValueList = new List<object>();
					var formatText = _tbToolBarPlaceholderBtnOK.Text as StringFormatValueWrapper;
					foreach (var value in formatText.Values)
					{
						sentenceValueList.Add(new { DataToDisplay = "", Translate = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceholderBtnOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
				
				// Unlike Cancel, this posts back with the form submitted, because BypassFormSubmit
				// is false. It targets SetLotDataAndReturnToCaller on the area and controller
				// taken from this controller's own properties.
				_tbToolBarPlaceholderBtnOK.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SetLotDataAndReturnToCaller",
					UseAjax = true,
					BlockForm = true
				});
				GetServiceActionConfiguration(new string[] { "LotEdit.SetLotDataAndReturnToCaller" }, _tbToolBarPlaceholderBtnOK);            }
        }
        /// <summary>
        /// Builds the Close button, which acts only on the client.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderClosePopUpElement()
        {
            if (_tbToolBarPlaceholderBtnClosePopUp == null)
            {
                var btnClosePopUpText = new StringValueWrapper("Close");
                var controller = this;
                var element = new MVCViewButton("BusinessLine.Tendering.LotEdit.tbToolbar_btnClosePopUp");
				element.Controller = controller;
				element.Id = "tbToolBarPlaceholder_btnClosePopUp";
                // Close shows when the view is displayed as a popup or this is a support
                // controller. Because || short-circuits, IsSupportController is not read when the
                // popup flag is true.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; });				element.ParentElement = _tbToolBarPlaceholder;
				element.HelpText = btnClosePopUpText;
				element.Text = btnClosePopUpText;
				this._tbToolBarPlaceholderBtnClosePopUp = element;
				if (_tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValueList = new List<object>();
					var formatText = _tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in formatText.Values)
					{
						sentenceValueList.Add(new { DataToDisplay = "", Translate = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
				
				// Clicking calls the JavaScript function CloseModalSupportView in the browser and
				// makes no server request.
				_tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});            }
        }

        /// <summary>
        /// The base setup runs first and OnAfterInitializeElements runs last, so the after-hook
        /// sees the whole tree built by InitializeMainElement.
        /// </summary>
        public override void InitializeElements()
        {
	        base.InitializeElements();
            //Create The Element Objects
	        InitializeMainElement();
	        OnAfterInitializeElements();
        }
        /// <summary>
        /// Every listed case breaks without setting result, so the method returns null for any
        /// perspective, including ones not listed; a derived class can override it to supply a
        /// value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
switch (Model.CurrentPerspective)
{ 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.Default: 
			break;
 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.CreateLot: 
			break;
 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.UpdateLot: 
			break;
 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.ViewLot: 
			break;
 
}			return result;
        }
        /// <summary>
        /// Like the placeholder value hook, this returns null for each perspective unless a derived
        /// class overrides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
switch (Model.CurrentPerspective)
{ 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.Default: 
			break;
 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.CreateLot: 
			break;
 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.UpdateLot: 
			break;
 
case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.ViewLot: 
			break;
 
}			return result;
        }

    }
}
#pragma warning restore 1591
