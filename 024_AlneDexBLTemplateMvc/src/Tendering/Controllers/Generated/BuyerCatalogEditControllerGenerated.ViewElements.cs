/*
 * Lazily builds two elements of the BuyerCatalogEdit view, the Cancel link in the third-row
 * toolbar and the step manager, and caches each in a backing field so that later calls reuse the
 * first instance. The Cancel link hangs under the toolbar placeholder field and, on click,
 * redirects to the model's previous context URL. The step manager wraps the model's own step
 * manager and runs the initializers for its seven step elements. It then adds an Ajax validate
 * link and a title label, and publishes itself through ViewData and the controller's element
 * registry.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Context;
    using Expression = System.Linq.Expressions.Expression;
    using JsonHelper = Fenlalio.CommonLibrary.Helpers.JsonHelper;

    /// <summary>
    /// This class represents a basic controller of an MVC view - BuyerCatalogEdit.
    /// The controller defines instances of all constant UI elements (defined in the design of the view model - cshtml).
    /// </summary>
	public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
	{
        #region View Elements

        #region Widgets

		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
		{
			// The null check makes repeated calls harmless: the link is built and its click
			// trigger added only once per controller instance.
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
			{

				///Initialize new instance of MainForm_MainTable_Row3_Cell1_ToolBarPlaceHolder_Back element.
				MVCViewLink result = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogEdit.nullCancel");
				
				result.Controller = this;
				result.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack";
				result.CssClass = @"LinkBack";
				// Reads the placeholder field as it stands, so the placeholder's initializer must
				// run first or the link's parent is null.
				result.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;

				result.Text = new StringValueWrapper(@"Cancel");
				result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = result;
				// Only a format wrapper carries sentence values. Each value becomes an entry with
				// an empty Key, and an unset value becomes an empty string. For values "A" and
				// unset, the attribute holds two entries with Value "A" and "".
				if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> args = new List<object>();

					StringFormatValueWrapper stringwrapper = (StringFormatValueWrapper)_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text;
					foreach (IValueWrapper<string> current in stringwrapper.Values)
					{
						args.Add(new { Key = @"", Value = current.HasValue ? current.Value : string.Empty});
					}

					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
				}
				
				// The referer is a delegate, so Model.PreviousContextUrl is read when the click is
				// handled, not when the link is built.
				result.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = new Func<UrlValueWrapper>(()=> { return Model.PreviousContextUrl; }) });
			}
		}

        #endregion Widgets


		#region Composite Elements

		public virtual void InitializeStepManagerElement()
		{
			if (_stpmStepManager == null)
			{
				///Initialize new instance of stpmStepManager element.
				MVCViewStepManager tempElement = new MVCViewStepManager(null);
				tempElement.Controller = this;
				tempElement.Id = "stpmStepManager";
                // Model must already be set here, because the wrapper takes its real manager from
                // Model.StepManager.
                tempElement.RealManager = this.Model.StepManager; 
                this._stpmStepManager = tempElement;

				_stpmStepManager.Model = this.Model;
				_stpmStepManager.ShowProgress = true;
				_stpmStepManager.ShowValidation = true;
				_stpmStepManager.ShowStepNumber = true;

                // These initializers run after the field is assigned above, so any of them that
                // reads _stpmStepManager gets this instance.
                InitializeCatalogSummaryInfoElement();
                InitializeProductsAndServicesInfoElement();
                InitializeQualifiedSuppliersInfoElement();
                InitializeItemsQuotationsElement();
                InitializeContractAuthoritiesElement();
                InitializeEvaluationStepElement();
                InitializeContractDocumentsStepElement();


				_stpmStepManager.ValidatorButton = new MVCViewLink(null);
				_stpmStepManager.ValidatorButton.Id = @"stpmStepManager_Validate";
				_stpmStepManager.ValidatorButton.Controller = this;

				// Validation calls StepManagerValidate in this controller's area with an Ajax GET
				// and blocks the form while the request runs.
				_stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"BuyerCatalogEdit", ActionName = @"StepManagerValidate", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
				_stpmStepManager.PostElement = _stphStepManagerPlaceHolder;

				///  Setting values for subelement(s) defined in _stpmStepManager.
			    MVCViewLabel elem2_instance;


				///Initialize new instance of _elem2_StepManagerLabel element.
				MVCViewLabel _elem2_StepManagerLabel = new MVCViewLabel(null);
				_elem2_StepManagerLabel.Id = "StepManagerLabel";
				_elem2_StepManagerLabel.Controller = this;
				elem2_instance = _elem2_StepManagerLabel;

				// The label text comes from the perspective placeholder "Title", with the label
				// itself passed in.
				_elem2_StepManagerLabel.Text = InitializePerspectivePlaceholderValue("Title", elem2_instance);

				_stpmStepManager.AssociatedLabel = elem2_instance;
				
				// The same instance is exposed twice, in ViewData under its element Id and in the
				// element registry under "StepManager".
				base.ViewData["stpmStepManager"] = _stpmStepManager;
				base.AddViewElementInstance("StepManager", _stpmStepManager);
			}
		}

        #endregion Composite Elements

        #endregion View Elements
    }
}
