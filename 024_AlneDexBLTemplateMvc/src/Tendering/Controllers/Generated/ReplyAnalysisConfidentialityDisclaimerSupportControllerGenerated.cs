/*
 * Builds the server-side element tree for a confidentiality disclaimer popup opened while editing
 * a reply analysis, and serves it through a single GET action. The tree is two tables: one holds a
 * span with the disclaimer text, and the other holds a button row whose Close button calls
 * window.close in the browser. Each Initialize method creates its element only while the backing
 * field is null, sets the element's ParentElement from the parent's field, then builds and
 * attaches its own children. The two root tables are published in ViewData under their Ids. View
 * checks credits and runs the before-action and after-action meta actions around ViewInternal, and
 * records credit use only when the action succeeded.
 */
#region using

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BusinessItemLibrary;
using AlneDex.BusinessItemLibrary.MVC;



using AlneDex.Services.Marketplace.Contracts;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Constants;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Newtonsoft.Json;
using System.Web.UI.WebControls;

#endregion // using

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract controller over ReplyAnalysisEditModel; the view, area and screen identity come
    /// from the constants and overridden properties below, and the element fields are protected so
    /// derived controllers can reach or replace them.
    /// </summary>
    public abstract class ReplyAnalysisConfidentialityDisclaimerSupportControllerGenerated : BusinessLineSupportControllerBase<ReplyAnalysisEditModel>
    {
       #region Constants

       private const string AREA_NAME = "Tendering";

       private const string CONTROLLER_NAME = "ReplyAnalysisConfidentialityDisclaimerSupport";

       /// <summary>
       /// Resolves to
       /// "~/Areas/Tendering/Views/ReplyAnalysisEdit/ReplyAnalysisConfidentialityDisclaimerSupportView.aspx",
       /// which is used by every View(ViewName, Model) call in this class.
       /// </summary>
       private const string VIEW_NAME = "~/Areas/" + AREA_NAME + "/Views/ReplyAnalysisEdit/" + CONTROLLER_NAME + "View.aspx";

       #endregion // Constants



    #region Properties

    /// <summary>
    /// Cache for BreadCrumbAvailabledScreenCodes; it stays null until the first call fills it.
    /// </summary>
    private List<string> availableScreenCodes;

    public override string ReleaseName
    {
    	get { return "BusinessLine"; }
    }
    
    public override string AreaName
    {
    	get { return AREA_NAME; }
    }
    
    public override string ControllerName
    {
    	get { return CONTROLLER_NAME; }
    }
    
    public override string ViewName
    {
    	get { return VIEW_NAME; }
    }
    
    public override string ScreenCode
    {
    	// This code also prefixes the credit key recorded in View and matches the prefix of the
    	// resource keys passed to the span and button constructors.
    	get { return "BusinessLine.Tendering.ReplyAnalysisConfidentialityDisclaimer"; }
    }


    /// <summary>
    /// Builds the list on the first call and then returns the same instance, so a caller that
    /// changes the returned list changes what every later call on this controller sees.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
    	if (this.availableScreenCodes == null)
        {
            this.availableScreenCodes = new List<string>();

			// Add codes of the MenuItems defined in BreadcrumbTemplate referencing this controller
			this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
			this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
			this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
			this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
			this.availableScreenCodes.Add("BusinessLine.Tendering.ReplyAnalysisEdit");
		}

        return this.availableScreenCodes;
    }

    #endregion // Properties


        #region Element Declarations

        /// <summary>
        /// Idempotent while _tblDisclaimerTable is set; after CleanElements the whole disclaimer
        /// subtree is rebuilt and ViewData is refreshed.
        /// </summary>
        public virtual void InitializeDisclaimerTableElement()
        {
            if (this._tblDisclaimerTable == null)
            {
                this._tblDisclaimerTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblDisclaimerTable",
                    CssClass = "SubmissionDisclaimerTable"
                };
				// The parent field is assigned before the child initializer runs because the row
				// reads _tblDisclaimerTable for its ParentElement; calling the child first would
				// give it a null parent.
				this._tblDisclaimerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDisclaimerTableRow1Element();
                this._tblDisclaimerTable.ChildElements.Add(this._tblDisclaimerTableTrRow1);
                // The ViewData key equals the element Id, which is how the view locates this root
                // table.
                this.ViewData["tblDisclaimerTable"] = this._tblDisclaimerTable;
            }
        }

        public virtual void InitializeDisclaimerTableRow1Element()
        {
            if (this._tblDisclaimerTableTrRow1 == null)
            {
                this._tblDisclaimerTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblDisclaimerTable_trRow1",
                    ParentElement = this._tblDisclaimerTable
                };
				this._tblDisclaimerTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeDisclaimerTableRow1Cell1Element();
				this._tblDisclaimerTableTrRow1.Cells.Add(this._tblDisclaimerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Same pattern one level down: the cell takes the row field as its parent and holds the
        /// disclaimer span.
        /// </summary>
        public virtual void InitializeDisclaimerTableRow1Cell1Element()
        {
            if (this._tblDisclaimerTableTrRow1TdCell1 == null)
            {
                this._tblDisclaimerTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblDisclaimerTable_trRow1_tdCell1",
                    ParentElement = this._tblDisclaimerTableTrRow1
                };
				this._tblDisclaimerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDisclaimerTextElement();
                this._tblDisclaimerTableTrRow1TdCell1.ChildElements.Add(this._spnDisclaimerText);
            }
        }

        public virtual void InitializeDisclaimerTextElement()
        {
            if (this._spnDisclaimerText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip and
                // the visible text are the same string.
                StringValueWrapper tooltip = new StringValueWrapper("You have classified the document as confidential and its content will not be public.");
                this._spnDisclaimerText = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisConfidentialityDisclaimer.spnDisclaimerText")
                {
                    Controller = this,
                    Id = "spnDisclaimerText",
                    ParentElement = this._tblDisclaimerTableTrRow1TdCell1,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip
                };

                // Runs only when the text wrapper is a StringFormatValueWrapper; a plain text
                // wrapper adds no data-sentencevalues attribute.
                if (this._spnDisclaimerText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatWrapper = (this._spnDisclaimerText.Text as StringFormatValueWrapper);
                    foreach (var wrappedValue in stringFormatWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Key, and a value
                        // without HasValue becomes an empty string, so the JSON array keeps one
                        // entry per placeholder in order; for example, two values where the second
                        // is unset give two entries, the second with Value "".
                        sentenceValues.Add(new { Key = string.Empty, Value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty });
                    }
                    // The list is serialized for an HTML attribute so that client script can read
                    // the sentence values from the span.
                    this._spnDisclaimerText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the button table at full width and publishes it in ViewData under its Id, in the
        /// same way as the disclaimer table.
        /// </summary>
        public virtual void InitializeTableButtonsElement()
        {
            if (this._tblTableButtons == null)
            {
                this._tblTableButtons = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTableButtons",
                    Width = new Unit("100%")
                };
				this._tblTableButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableButtonsButtonsRowElement();
                this._tblTableButtons.ChildElements.Add(this._tblTableButtonsTrButtonsRow);
                this.ViewData["tblTableButtons"] = this._tblTableButtons;
            }
        }

        public virtual void InitializeTableButtonsButtonsRowElement()
        {
            if (this._tblTableButtonsTrButtonsRow == null)
            {
                this._tblTableButtonsTrButtonsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblTableButtons_trButtonsRow",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._tblTableButtons
                };
				this._tblTableButtonsTrButtonsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeTableButtonsButtonsRowCell1Element();
				this._tblTableButtonsTrButtonsRow.Cells.Add(this._tblTableButtonsTrButtonsRowTdCell1);
            }
        }

        public virtual void InitializeTableButtonsButtonsRowCell1Element()
        {
            if (this._tblTableButtonsTrButtonsRowTdCell1 == null)
            {
                this._tblTableButtonsTrButtonsRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblTableButtons_trButtonsRow_tdCell1",
                    ParentElement = this._tblTableButtonsTrButtonsRow
                };
				this._tblTableButtonsTrButtonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableButtonsButtonsRowCell1ButtonPlaceHolderElement();
                this._tblTableButtonsTrButtonsRowTdCell1.ChildElements.Add(this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder);
            }
        }

        /// <summary>
        /// The div wraps the buttons inside the single cell of the button row; only the Close
        /// button is added to it here.
        /// </summary>
        public virtual void InitializeTableButtonsButtonsRowCell1ButtonPlaceHolderElement()
        {
            if (this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder == null)
            {
                this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblTableButtons_trButtonsRow_tdCell1_divButtonPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._tblTableButtonsTrButtonsRowTdCell1
                };
				this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCloseGenElement();
                this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder.ChildElements.Add(this._btnCloseGen);
            }
        }

        /// <summary>
        /// Built like the disclaimer span: a shared text wrapper, optional sentence values, and
        /// then a click trigger.
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
            if (this._btnCloseGen == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("Close");
				this._btnCloseGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisConfidentialityDisclaimer.btnCloseGen")
                {
                    Controller = this,
                    Id = "btnCloseGen",
                    ParentElement = this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip
                };

                if (this._btnCloseGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var stringFormatWrapper = (this._btnCloseGen.Text as StringFormatValueWrapper);
                    foreach (var wrappedValue in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty });
                    }
                    this._btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger calls the browser's window.close on the client, so closing the popup
                // makes no request to this controller.
                this._btnCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "window.close"
                });
            }
        }

        /// <summary>
        /// Base elements are initialized first, then the disclaimer and button tables, and
        /// OnAfterInitializeElements runs last, so an override of that hook can rely on all fields
        /// being set. Because of the null checks, a second call rebuilds nothing.
        /// </summary>
        public override void InitializeElements()
        {
			base.InitializeElements();
			
			InitializeDisclaimerTableElement();
            InitializeTableButtonsElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Every field has to be cleared together: if only a parent were reset, the next
        /// initialization would reattach a cached child whose ParentElement still points to the old
        /// parent.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._tblDisclaimerTable = null;
            this._tblDisclaimerTableTrRow1 = null;
            this._tblDisclaimerTableTrRow1TdCell1 = null;
            this._spnDisclaimerText = null;
            this._tblTableButtons = null;
            this._tblTableButtonsTrButtonsRow = null;
            this._tblTableButtonsTrButtonsRowTdCell1 = null;
            this._tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder = null;
            this._btnCloseGen = null;
        }

        #endregion // Element Declarations

        /// <summary>
        /// Only unset values are given false; a value already on the model is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {	
			// ShowTelematicRegisterInfo and IsExportableToExcel are each checked separately, so
			// one being set does not stop the other from getting its default.
			if (!this.Model.ShowTelematicRegisterInfo.HasValue)
            {
            	this.Model.ShowTelematicRegisterInfo.Value = false;
            }
			if (!this.Model.IsExportableToExcel.HasValue)
            {
            	this.Model.IsExportableToExcel.Value = false;
            }
			
        }
		        /// <summary>
		        /// Backing fields for the element tree; each stays null until its Initialize method
		        /// runs and becomes null again after CleanElements.
		        /// </summary>
		        protected MVCViewTable _tblDisclaimerTable;
        protected MVCViewTableRow _tblDisclaimerTableTrRow1;
        protected MVCViewTableCell _tblDisclaimerTableTrRow1TdCell1;
        protected MVCViewSpan _spnDisclaimerText;
        protected MVCViewTable _tblTableButtons;
        protected MVCViewTableRow _tblTableButtonsTrButtonsRow;
        protected MVCViewTableCell _tblTableButtonsTrButtonsRowTdCell1;
        protected MVCViewDiv _tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder;
        protected MVCViewButton _btnCloseGen;
        /// <summary>
        /// Replaces the current reply and the four collections with new empty instances;
        /// InitializeChildNodes is called on each node after it is assigned so the child
        /// collections exist before anything adds to them.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentReply.Value = new ReplyAnalysisModel();
            this.Model.SelectedEvaluations.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedEvaluations.Value.InitializeChildNodes();
            this.Model.SelectedAttachments.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedAttachments.Value.InitializeChildNodes();
            this.Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.Attachments.Value.InitializeChildNodes();
            this.Model.OpenEnvelopes.Value = new NodeBase<InboxEnvelopeModelValueNode>();
            this.Model.OpenEnvelopes.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Displays the confidentiality disclaimer view for the current <see cref="ReplyAnalysisEditModel"/>.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View()
        {
            // With no model there is nothing to render, so the modal is closed without a credit
            // check.
            if (this.Model == null)
                return CloseModal();

            // Stays empty when a check fails on an AJAX request, so those requests get no view,
            // only the added message.
            ActionResult result = new EmptyResult();
            
            // The credit check uses "ReplyAnalysisConfidentialityDisclaimerSupport.View", which is
            // shorter than the key recorded after success.
            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".View"))
            {
                        if (ExecuteBeforeActionMetaAction("View"))
                        {
                            result = ViewInternal();
            
                            // The after-action meta action runs whatever ViewInternal produced;
                            // success is checked only afterwards, for the credit charge.
                            ExecuteAfterActionMetaAction("View");
            
                            if (IsActionSuccesful())
                            {
                                // The recorded key is the screen code, then the controller name,
                                // then "View", which gives
                                // "BusinessLine.Tendering.ReplyAnalysisConfidentialityDisclaimer.ReplyAnalysisConfidentialityDisclaimerSupport.View".
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this,
                                                                                                                ScreenCode + "." + CONTROLLER_NAME + ".View",
                            					CONTROLLER_NAME,
                            					"BusinessLine");
                            }
                        }
                        else
                        {
                            // When the before-action meta action fails, ViewInternal is skipped,
                            // so InitializeViewActions does not run on this path.
                            AddExecuteBeforeActionFailedMessage("View");
            
                        	// A normal browser request still gets the page, with elements built,
                        	// so the failure message can be shown in it.
                        	if (!Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                result = View(ViewName, Model);
                            }
                        }
        
            
            }
            else
            {
                // Same handling as a failed meta action: the message is added first, and the page
                // is rendered only for non-AJAX requests.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Implementation of <see cref="View()"/>.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ViewInternal()
        {
        	// Elements are built before the view actions are initialized, and both happen before
        	// the view result is created.
        	this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        #region ISupportController

        /// <summary>
        /// Returns true if this controller is a support controller.
        /// A support controller should not be invoked from a browser by the user, but from the server in order to select data for support purposes.
        /// </summary>
        public override bool IsSupportController
        {
            // Always true for this controller, which marks it as a support controller.
            get { return true; }
        }

        #endregion // ISupportController
    }
}
