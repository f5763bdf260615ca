/*
 * Builds and serves a confirmation dialog that tells the user there are validation errors and asks
 * whether to continue, as an abstract controller over ComparativeAnalysisEditModel.
 * InitializeElements starts a chain of lazy initializers that build a nested tree of form, tables,
 * rows, cells, a fieldset, a label and two buttons, each stored in its own field and linked to its
 * parent. The Index, Confirm and Cancel actions share one pipeline: credit check, before-action
 * meta step, an overridable Internal method, after-action meta step, and a credit charge only on
 * success. Cancel's button calls its action with an Ajax GET, while Confirm's button posts the
 * form so its data reaches Confirm.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Xml.XPath;

using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.META;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// Fixes the screen code, view path, element tree and action pipeline of the dialog, while
/// subclasses override the virtual Internal methods and initializers to change behaviour.
/// </summary>
public abstract class ContinueWithValidationErrorsSupportControllerGenerated : 
			BusinessLineSupportControllerBase<
				ComparativeAnalysisEditModel>
{
    /// <summary>
    /// The area and controller names are also used by the Cancel button's trigger, so changing them
    /// moves the endpoint that button calls.
    /// </summary>
    private const string AREA_NAME = "Tendering";
    private const string CONTROLLER_NAME = "ContinueWithValidationErrorsSupport";
    private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeAnalysisEdit/ContinueWithValidationErrorsSupportView.aspx";

    /// <summary>
    /// Each element field is filled once by its initializer and reused after that; CleanElements
    /// nulls all of them so the next InitializeElements builds a new tree.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _frmMainFormTblMainContent;
    protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;
    protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;
    protected MVCViewFieldSet _fdsRegionP2Gen;
    protected MVCViewTable _fdsRegionP2GenTblMain;
    protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow1;
    protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow1TdCell1;
    protected MVCViewLabel _lblThereAreValidationErrorsDoYouWGen;
    protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;
    protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;
    protected MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
    protected MVCViewButton _btnCancel1Gen;
    protected MVCViewButton _btnConfirmGen;
    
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
		
        public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.ContinueWithValidationErrors";
			}
		}
		
		/// <summary>
		/// Holds the raw state argument of the last Index call; the code only stores it and exposes
		/// it through IndexState.
		/// </summary>
		private string _indexState;
	    public string IndexState
	    {
	        get { return _indexState; }
	        set { _indexState = value; }
        }
		
		private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list the first time it is called and returns that same instance afterwards,
        /// so a caller that changes the list changes what later calls on this controller see.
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
availableScreenCodes.Add("BusinessLine.Tendering.ComparativeAnalysisEdit");
	        }
	        return availableScreenCodes;
        }

	    /// <summary>
	    /// Root of the initialization chain: a child's ParentElement is read from its parent's
	    /// field, so parents must exist before children, and calling an inner initializer first
	    /// would leave its ParentElement null.
	    /// </summary>
	    public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm =
                    new MVCViewForm()
                    {
                        Controller = this,
                        Id = "frmMainForm"                    };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must be built before it is added; adding first would put a null entry
                // into the form's children.
                InitializeMainFormMainContentElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
				// Publishing the form through ViewData lets the view render the whole tree from
				// one entry; the assignment sits inside the null check, so it runs only when the
				// form is first built.
				ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeMainFormMainContentElement()
        {
            if (_frmMainFormTblMainContent == null)
            {
                _frmMainFormTblMainContent =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainContent"                        ,
CssClass="Form",
ParentElement = _frmMainForm                    };
                _frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainContentRow1Element();
                _frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
            }
        }
        
        public virtual void InitializeMainFormMainContentRow1Element()
        {
            if (_frmMainFormTblMainContentTrRow1 == null)
            {
                _frmMainFormTblMainContentTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainContent_trRow1"                        ,
ParentElement = _frmMainFormTblMainContent                    };
                // Rows keep their cells in a cell collection, not in ChildElements, so a new cell
                // must be added through Cells to be rendered as part of the row.
                _frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainContentRow1Cell1Element();
                _frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeMainFormMainContentRow1Cell1Element()
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainContentTrRow1TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainContent_trRow1_tdCell1"                        ,
ParentElement = _frmMainFormTblMainContentTrRow1                    };
                _frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegionP2GenElement();
                _frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
            }
        }
        
        public virtual void InitializeRegionP2GenElement()
        {
            if (_fdsRegionP2Gen == null)
            {
                // One wrapper object is shared by HelpText, Title and Legend, so the fieldset
                // shows the same text in all three.
                var helpText = new StringValueWrapper("Confirmation");
_fdsRegionP2Gen =
                    new MVCViewFieldSet("BusinessLine.Tendering.ContinueWithValidationErrors.fdsRegionP2Gen")
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen"                        ,
ParentElement = _frmMainFormTblMainContentTrRow1TdCell1,
HelpText = helpText,
Title = helpText,

Legend = helpText,
SentenceCode = "BusinessLine.Tendering.ContinueWithValidationErrors.fdsRegionP2Gen.ScreenElementHelpText"                    };
                _fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegionP2GenMainElement();
                _fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
            }
        }
        
        public virtual void InitializeRegionP2GenMainElement()
        {
            if (_fdsRegionP2GenTblMain == null)
            {
                _fdsRegionP2GenTblMain =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen_tblMain"                        ,
CssClass="Form",
ParentElement = _fdsRegionP2Gen                    };
                _fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in call order, so the message row comes before the button row;
                // swapping the two pairs of lines would put the buttons above the message.
                InitializeRegionP2GenMainRow1Element();
                _fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow1);
InitializeRegionP2GenMainRow2Element();
                _fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
            }
        }
        
        public virtual void InitializeRegionP2GenMainRow1Element()
        {
            if (_fdsRegionP2GenTblMainTrRow1 == null)
            {
                _fdsRegionP2GenTblMainTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen_tblMain_trRow1"                        ,
ParentElement = _fdsRegionP2GenTblMain                    };
                _fdsRegionP2GenTblMainTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRegionP2GenMainRow1Cell1Element();
                _fdsRegionP2GenTblMainTrRow1.Cells.Add(_fdsRegionP2GenTblMainTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeRegionP2GenMainRow1Cell1Element()
        {
            if (_fdsRegionP2GenTblMainTrRow1TdCell1 == null)
            {
                _fdsRegionP2GenTblMainTrRow1TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen_tblMain_trRow1_tdCell1"                        ,
ParentElement = _fdsRegionP2GenTblMainTrRow1                    };
                _fdsRegionP2GenTblMainTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeThereAreValidationErrorsDoYouWGenElement();
                _fdsRegionP2GenTblMainTrRow1TdCell1.ChildElements.Add(_lblThereAreValidationErrorsDoYouWGen);
            }
        }
        
        public virtual void InitializeThereAreValidationErrorsDoYouWGenElement()
        {
            if (_lblThereAreValidationErrorsDoYouWGen == null)
            {
                // The same wrapper is used for the label's tooltip, title and visible text.
                var helpText = new StringValueWrapper("There are validation errors. Do you wish to continue?");
_lblThereAreValidationErrorsDoYouWGen =
                    new MVCViewLabel("BusinessLine.Tendering.ContinueWithValidationErrors.lblThereAreValidationErrorsDoYouWGen")
                    {
                        Controller = this,
                        Id = "lblThereAreValidationErrorsDoYouWGen"                        ,
ParentElement = _fdsRegionP2GenTblMainTrRow1TdCell1,
HelpText = helpText,
Title = helpText,

Text = helpText                    };
                // When the text is a format wrapper, its values are sent to the client: each value
                // becomes an object with an empty cnt and a val that falls back to an empty string
                // when the value has none, and the list is serialized into the data-sentencevalues
                // attribute. For example, two values where only the first is set produce parts
                // holding that value and then an empty string.
                if (_lblThereAreValidationErrorsDoYouWGen.Text is StringFormatValueWrapper)
                {
                    List<object> stringFormatValueWrapperParts =
                        new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper =
                        _lblThereAreValidationErrorsDoYouWGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        stringFormatValueWrapperParts.Add(
                            new
                            {
                                cnt = string.Empty,
                                val = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _lblThereAreValidationErrorsDoYouWGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapperParts);
                }
            }
        }
        
        public virtual void InitializeRegionP2GenMainRow2Element()
        {
            if (_fdsRegionP2GenTblMainTrRow2 == null)
            {
                _fdsRegionP2GenTblMainTrRow2 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen_tblMain_trRow2"                        ,
ParentElement = _fdsRegionP2GenTblMain                    };
                _fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeRegionP2GenMainRow2Cell1Element();
                _fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeRegionP2GenMainRow2Cell1Element()
        {
            if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
            {
                _fdsRegionP2GenTblMainTrRow2TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1"                        ,
ParentElement = _fdsRegionP2GenTblMainTrRow2                    };
                _fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegionP2GenMainRow2Cell1ButtonsElement();
                _fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
            }
        }
        
		public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
        {
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
            {
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons =
                    new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons"                        ,
CssClass="FenlalioButtonLine",
ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1                    };
                _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Buttons render in the order they are added, so Cancel appears to the left of
                // Confirm in the button line.
                InitializeCancel1GenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancel1Gen);
InitializeConfirmGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
        }
        
        public virtual void InitializeCancel1GenElement()
        {
            if (_btnCancel1Gen == null)
            {
                var helpText = new StringValueWrapper("Cancel");
// The Cancel button's tooltip, title and visible text all come from one shared wrapper.
_btnCancel1Gen =
                    new MVCViewButton("BusinessLine.Tendering.ContinueWithValidationErrors.btnCancel1Gen")
                    {
                        Controller = this,
                        Id = "btnCancel1Gen"                        ,
ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons,
HelpText = helpText,
Title = helpText,

Text = helpText                    };
                // Same value serialization as the label, applied to the button's text so the
                // client gets data-sentencevalues for a format wrapper.
                if (_btnCancel1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> stringFormatValueWrapperParts =
                        new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper =
                        _btnCancel1Gen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        stringFormatValueWrapperParts.Add(
                            new
                            {
                                cnt = string.Empty,
                                val = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _btnCancel1Gen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapperParts);
                }
                // Clicking Cancel calls the Cancel action by Ajax GET without posting form data,
                // and BlockForm is set while the call runs; the GET here matches the
                // AcceptVerbs(Get) attribute on Cancel.
                _btnCancel1Gen.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "Cancel",
                        UseAjax = true,
                        BlockForm = true,
Method = HttpVerbs.Get                     });
                // Passes the button together with its action key to the base class's service
                // action configuration.
                GetServiceActionConfiguration(
                    new string[] { "ContinueWithValidationErrorsSupport.Cancel"},
                    _btnCancel1Gen);
            }
        }
        
        public virtual void InitializeConfirmGenElement()
        {
            if (_btnConfirmGen == null)
            {
                var helpText = new StringValueWrapper("Confirm");
// The Confirm button's tooltip, title and visible text all come from one shared wrapper.
_btnConfirmGen =
                    new MVCViewButton("BusinessLine.Tendering.ContinueWithValidationErrors.btnConfirmGen")
                    {
                        Controller = this,
                        Id = "btnConfirmGen"                        ,
ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons,
HelpText = helpText,
Title = helpText,

Text = helpText                    };
                if (_btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    List<object> stringFormatValueWrapperParts =
                        new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper =
                        _btnConfirmGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        stringFormatValueWrapperParts.Add(
                            new
                            {
                                cnt = string.Empty,
                                val = value.HasValue ? value.Value : string.Empty
                            });
                    }

                    _btnConfirmGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapperParts);
                }
                // Confirm is a postback: with BypassFormSubmit false the form's fields are
                // submitted, which is how Confirm receives frmData. It reads the overridable
                // AreaName and ControllerName properties, so a subclass that overrides them
                // changes where Confirm posts, unlike Cancel, which uses the constants.
                _btnConfirmGen.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Confirm",
                        UseAjax = true,
                        BlockForm = true                     });
                GetServiceActionConfiguration(
                    new string[] { "ContinueWithValidationErrorsSupport.Confirm"},
                    _btnConfirmGen);
            }
        }
        
		/// <summary>
		/// Order matters: base elements first, then this form tree, then the after-initialize hook,
		/// which can rely on every field being set. Because each initializer checks its field for
		/// null, calling this twice does not rebuild the tree.
		/// </summary>
		public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Nulls all fourteen element fields, so the next InitializeElements builds a fresh tree
		/// instead of reusing the old one.
		/// </summary>
		protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainContent = null;
            _frmMainFormTblMainContentTrRow1 = null;
            _frmMainFormTblMainContentTrRow1TdCell1 = null;
            _fdsRegionP2Gen = null;
            _fdsRegionP2GenTblMain = null;
            _fdsRegionP2GenTblMainTrRow1 = null;
            _fdsRegionP2GenTblMainTrRow1TdCell1 = null;
            _lblThereAreValidationErrorsDoYouWGen = null;
            _fdsRegionP2GenTblMainTrRow2 = null;
            _fdsRegionP2GenTblMainTrRow2TdCell1 = null;
            _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
            _btnCancel1Gen = null;
            _btnConfirmGen = null;
		}
		
		/// <summary>
		/// Fills only values that are unset and leaves existing ones alone: an unset
		/// IntermediumDecimalPlaces becomes 2, but a stored 4 stays 4. BuyerCode defaults to the
		/// company code of the current user context.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
			if (!Model.IntermediumDecimalPlaces.HasValue)
                Model.IntermediumDecimalPlaces.Value = 2;
			if (!Model.TaskOwnersValidation.HasValue)
                Model.TaskOwnersValidation.Value = false;
			if (!Model.BuyerCode.HasValue)
                Model.BuyerCode.Value = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
			if (!Model.TotalsDecimalPlaces.HasValue)
                Model.TotalsDecimalPlaces.Value = 2;
			if (!Model.DocumentRedirect.HasValue)
                Model.DocumentRedirect.Value = true;
			if (!Model.ShowComparativeMap.HasValue)
                Model.ShowComparativeMap.Value = false;
			if (!Model.AcceptComposedResult.HasValue)
                Model.AcceptComposedResult.Value = true;
        }
		
		/// <summary>
		/// Unlike the defaults, these assignments always replace CurrentAnalysis, the resume, its
		/// item tree and Currency with new empty objects.
		/// </summary>
		protected override void InitializeModelAttributes()
        {
            Model.CurrentAnalysis.Value = new ComparativeAnalysisModel();
            Model.ComparativeAnalysisResume.Value = new ComparativeAnalysisResumeModel();
            // The resume model must be assigned first, because this line writes into the object
            // created on the line before.
            Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems.Value = new NodeBase<ComparativeAnalysisResumeItemModelValueNode>();
            Model.Currency.Value = new CurrencyRefDataModel();
        }

        public ActionResult
            Confirm(FormCollection frmData)
        {
			// A new model is created only when model storage is off and no model exists; when
			// storage is on and Model is null, this action goes on without the CloseModal exit
			// that Index and Cancel take.
			if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted form values are copied into the model's value nodes before any check runs, so
            // ConfirmInternal sees the submitted data.
            UpdateValueNodes(frmData);
		            MainFormUpdateReferenceDataVersionNorm();

						// Stays an EmptyResult when a credit or before-action check fails on an
						// Ajax request, so the client gets an empty response while the message is
						// still added.
						ActionResult actionResult = new EmptyResult();
            // The credit check uses the short key "ContinueWithValidationErrorsSupport.Confirm".
            if (HasCreditsToPerformAction("ContinueWithValidationErrorsSupport.Confirm"))
            {
	            if (ExecuteBeforeActionMetaAction("Confirm"))
	            {
                actionResult = ConfirmInternal(frmData);

		            // The after-action step runs whenever the before-action step passed, even if
		            // ConfirmInternal did not succeed.
		            ExecuteAfterActionMetaAction("Confirm");

	                if (IsActionSuccesful())
	                {
	                // The charge key is ScreenCode plus the action suffix, giving
	                // "BusinessLine.Tendering.ContinueWithValidationErrors.ContinueWithValidationErrorsSupport.Confirm",
	                // which is longer than the key used by the credit check.
	                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContinueWithValidationErrorsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
	                }
				}
	            else
	            {
	            	AddExecuteBeforeActionFailedMessage("Confirm");
	            	// Only a full-page request gets the dialog re-rendered with the failure
	            	// message; elements are built first because the view reads the tree from
	            	// ViewData.
	            	if (!this.Request.IsAjaxRequest())
                	{
	    		        this.InitializeElements();
        		        actionResult = View(ViewName, Model);
    		        }
	            }
	        }
			else
	        {
	      	    AddCreditsInsufficientMessage();
	      	    if (!this.Request.IsAjaxRequest())
                {
	    		    this.InitializeElements();
        		    actionResult = View(ViewName, Model);
    		    }
	        }
            return actionResult;
        }
        
        /// <summary>
        /// Default confirm behaviour re-renders the dialog with the updated model; subclasses
        /// override this to act on the confirmation.
        /// </summary>
        protected virtual ActionResult
            ConfirmInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
		
		public virtual void FillModelWithMainFormFormData(
			FormCollection frmData)
			{
			}
	private void MainFormUpdateReferenceDataVersionNorm()
        {
		
		}
	private void MainFormExtensibleAttributesUpdate()
        {
		
		}

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult
            Index(string state)
        {
			// The state is stored before any early return, so it is kept even when the dialog
			// closes because there is no model.
			_indexState = state;
			// With model storage on, bound arguments are processed and the current context URL is
			// updated before the model is checked.
			if (this.ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With no model, the dialog is closed at once and no credit or meta step runs.
            if (this.Model == null)
            {
                return this.CloseModal();
            }

						ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContinueWithValidationErrorsSupport.Index"))
            {
	            if (ExecuteBeforeActionMetaAction("Index"))
	            {
                actionResult = IndexInternal();

		            ExecuteAfterActionMetaAction("Index");

	                // Credits are charged only when IsActionSuccesful reports success after the
	                // Internal step and the after-action step have run.
	                if (IsActionSuccesful())
	                {
	                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContinueWithValidationErrorsSupport.Index", CONTROLLER_NAME, "BusinessLine");
	                }
				}
	            else
	            {
	            	AddExecuteBeforeActionFailedMessage("Index");
	            	if (!this.Request.IsAjaxRequest())
                	{
	    		        this.InitializeElements();
        		        actionResult = View(ViewName, Model);
    		        }
	            }
	        }
			else
	        {
	      	    AddCreditsInsufficientMessage();
	      	    if (!this.Request.IsAjaxRequest())
                {
	    		    this.InitializeElements();
        		    actionResult = View(ViewName, Model);
    		    }
	        }
            return actionResult;
        }
		
		/// <summary>
		/// Unlike ConfirmInternal, this also calls InitializeViewActions after building the
		/// elements and before rendering.
		/// </summary>
		protected virtual ActionResult
			IndexInternal()
        {
            this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessIndexBoundArguments()
        {
		}

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult
            Cancel()
        {

            // Cancel does not read Model.
            if (this.Model == null)
            {
                return this.CloseModal();
            }

						ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContinueWithValidationErrorsSupport.Cancel"))
            {
	            if (ExecuteBeforeActionMetaAction("Cancel"))
	            {
                actionResult = CancelInternal();

		            ExecuteAfterActionMetaAction("Cancel");

	                if (IsActionSuccesful())
	                {
	                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContinueWithValidationErrorsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
	                }
				}
	            else
	            {
	            	AddExecuteBeforeActionFailedMessage("Cancel");
	            	if (!this.Request.IsAjaxRequest())
                	{
	    		        this.InitializeElements();
        		        actionResult = View(ViewName, Model);
    		        }
	            }
	        }
			else
	        {
	      	    AddCreditsInsufficientMessage();
	      	    if (!this.Request.IsAjaxRequest())
                {
	    		    this.InitializeElements();
        		    actionResult = View(ViewName, Model);
    		    }
	        }
            return actionResult;
        }
        
        protected virtual ActionResult
            CancelInternal()
        {
            // Cancel closes the dialog without building elements, so the tree stays unbuilt unless
            // a failure branch re-renders the view.
            return this.Close();
        }
		
		/// <summary>
		/// Always true here.
		/// </summary>
		public override bool IsSupportController
        {
            get { return true; }
        }
	}
}
