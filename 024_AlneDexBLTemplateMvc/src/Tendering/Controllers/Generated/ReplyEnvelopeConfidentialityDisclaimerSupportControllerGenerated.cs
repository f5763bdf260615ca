/*
 * Builds and serves a modal support view for the reply envelope model that shows a confidentiality
 * notice and a close button. InitializeElements builds two element trees: a disclaimer table
 * holding a text span, and a button table holding a placeholder div with the close button. Each
 * tree is built by a chain of lazy initializers in which a parent creates itself, calls its
 * child's initializer and then adds the child. Only the two root tables are put into ViewData, and
 * the nested elements are reached through their child collections. The View action checks for a
 * null model, checks credits and runs before and after meta actions, and it charges credits only
 * when the action succeeded.
 */
using System.Collections.Generic;

using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.DataSheetManager;



using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;



using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Context;

using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;


using System.Web.Mvc;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Support controller bound to ReplyEnvelopeModel, with every view element held in a protected
	/// field so subclasses can override any initializer and still reach the built elements.
	/// </summary>
	public abstract class ReplyEnvelopeConfidentialityDisclaimerSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		#region Fields

		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "ReplyEnvelopeConfidentialityDisclaimerSupport";
		/// <summary>
		/// Absolute virtual path, so the view is found whatever the controller's folder
		/// conventions.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ReplyEnvelope/ReplyEnvelopeConfidentialityDisclaimerSupportView.aspx";
		/// <summary>
		/// Each field stays null until its initializer runs, and a non-null value makes that
		/// initializer do nothing, which is why CleanElements must null them to force a rebuild.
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

		#endregion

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
				return "BusinessLine.Tendering.ReplyEnvelopeConfidentialityDisclaimer";
			}
		}

		/// <summary>
		/// Cached per controller instance; built on the first BreadCrumbAvailabledScreenCodes call.
		/// </summary>
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Returns the same list object on every call, so a caller that adds to it changes what
		/// later calls see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();

                availableScreenCodes.Add("BusinessLine.Tendering.ReplyEnvelope");
            }

			return availableScreenCodes;
		}

		#region Initialize elements
		public virtual void InitializeDisclaimerTableElement()
		{
			if (_tblDisclaimerTable == null)
			{
				// The parent field is assigned before the row initializer runs because the row
				// reads _tblDisclaimerTable for its ParentElement; the reverse order would leave
				// that parent null.
				_tblDisclaimerTable = new MVCViewTable(null) {
	Controller = this,
	Id = "tblDisclaimerTable",
	CssClass = "SubmissionDisclaimerTable"
};
				_tblDisclaimerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeDisclaimerTableRow1Element();
				_tblDisclaimerTable.ChildElements.Add(_tblDisclaimerTableTrRow1);
				// Only the root is published to the view; the row, cell and span are rendered
				// through ChildElements.
				this.ViewData["tblDisclaimerTable"] = _tblDisclaimerTable;
			}
		}

		public virtual void InitializeDisclaimerTableRow1Element()
		{
			if (_tblDisclaimerTableTrRow1 == null)
			{
				// ParentElement is read from the table field, so this must run after the table
				// exists or the row keeps a null parent, since the null guard stops it from being
				// rebuilt.
				_tblDisclaimerTableTrRow1 = new MVCViewTableRow(null) {
	Controller = this,
	Id = "tblDisclaimerTable_trRow1",
	ParentElement = _tblDisclaimerTable
};
				_tblDisclaimerTableTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeDisclaimerTableRow1Cell1Element();
				_tblDisclaimerTableTrRow1.Cells.Add(_tblDisclaimerTableTrRow1TdCell1);
			}
		}

		public virtual void InitializeDisclaimerTableRow1Cell1Element()
		{
			if (_tblDisclaimerTableTrRow1TdCell1 == null)
			{
				_tblDisclaimerTableTrRow1TdCell1 = new MVCViewTableCell(null) {
	Controller = this,
	Id = "tblDisclaimerTable_trRow1_tdCell1",
	ParentElement = _tblDisclaimerTableTrRow1
};
				_tblDisclaimerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeDisclaimerTextElement();
				_tblDisclaimerTableTrRow1TdCell1.ChildElements.Add(_spnDisclaimerText);
			}
		}

		public virtual void InitializeDisclaimerTextElement()
		{
			if (_spnDisclaimerText == null)
			{
				// The same wrapper instance backs HelpText, Title and Text, so the tooltip and the
				// visible text always match.
				var localizedHelpText = new StringValueWrapper("Ha calificado el documento como confidencial y su contenido no serà público.");
				_spnDisclaimerText = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelopeConfidentialityDisclaimer.spnDisclaimerText") {
	Controller = this,
	Id = "spnDisclaimerText",
	ParentElement = _tblDisclaimerTableTrRow1TdCell1,
	HelpText = localizedHelpText,
	Title = localizedHelpText,
	Text = localizedHelpText
};
				// Runs only when Text is a format wrapper; for example, two format values "A" and
				// an unset one give
				// [{resourcekeyvalue:"",value:"A"},{resourcekeyvalue:"",value:""}] in the
				// data-sentencevalues attribute.
				if (_spnDisclaimerText.Text is StringFormatValueWrapper)
				{
					var sentenceArguments = new List<object>();

					var sentenceFormatValues = _spnDisclaimerText.Text as StringFormatValueWrapper;

					foreach (var format in sentenceFormatValues.Values)
					{
						sentenceArguments.Add(new
						{
							resourcekeyvalue = string.Empty,
							value = format.HasValue ? format.Value : string.Empty
						});
					}

					_spnDisclaimerText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
				}
			}
		}
		
		public virtual void InitializeTableButtonsElement()
		{
			if (_tblTableButtons == null)
			{
				_tblTableButtons = new MVCViewTable(null) {
	Controller = this,
	Id = "tblTableButtons",
	Width = new System.Web.UI.WebControls.Unit("100%")
};
				_tblTableButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeTableButtonsButtonsRowElement();
				_tblTableButtons.ChildElements.Add(_tblTableButtonsTrButtonsRow);
				// Published as a separate ViewData entry so the view can place the buttons apart
				// from the disclaimer.
				this.ViewData["tblTableButtons"] = _tblTableButtons;
			}
		}

		public virtual void InitializeTableButtonsButtonsRowElement()
		{
			if (_tblTableButtonsTrButtonsRow == null)
			{
				_tblTableButtonsTrButtonsRow = new MVCViewTableRow(null) {
	Controller = this,
	Id = "tblTableButtons_trButtonsRow",
	CssClass = "FenlalioButtonLine",
	ParentElement = _tblTableButtons
};
				_tblTableButtonsTrButtonsRow.Cells = new MVCViewTableCellCollection();

				InitializeTableButtonsButtonsRowCell1Element();
				_tblTableButtonsTrButtonsRow.Cells.Add(_tblTableButtonsTrButtonsRowTdCell1);
			}
		}

		public virtual void InitializeTableButtonsButtonsRowCell1Element()
		{
			if (_tblTableButtonsTrButtonsRowTdCell1 == null)
			{
				_tblTableButtonsTrButtonsRowTdCell1 = new MVCViewTableCell(null) {
	Controller = this,
	Id = "tblTableButtons_trButtonsRow_tdCell1",
	ParentElement = _tblTableButtonsTrButtonsRow
};
				_tblTableButtonsTrButtonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeTableButtonsButtonsRowCell1ButtonPlaceHolderElement();
				_tblTableButtonsTrButtonsRowTdCell1.ChildElements.Add(_tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder);
			}
		}

		public virtual void InitializeTableButtonsButtonsRowCell1ButtonPlaceHolderElement()
		{
			if (_tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder == null)
			{
				_tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder = new MVCViewDiv(null) {
	Controller = this,
	Id = "tblTableButtons_trButtonsRow_tdCell1_divButtonPlaceHolder",
	CssClass = "ToolBarPlaceHolder",
	ParentElement = _tblTableButtonsTrButtonsRowTdCell1
};
				_tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeCloseGenElement();
				_tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder.ChildElements.Add(_btnCloseGen);
			}
		}
		
		public virtual void InitializeCloseGenElement()
		{
			if (_btnCloseGen == null)
			{
				var localizedHelpText = new StringValueWrapper("Close");
				_btnCloseGen = new MVCViewButton("BusinessLine.Tendering.ReplyEnvelopeConfidentialityDisclaimer.btnCloseGen") {
	Controller = this,
	Id = "btnCloseGen",
	ParentElement = _tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder,
	HelpText = localizedHelpText,
	Title = localizedHelpText,
	Text = localizedHelpText
};
				// Same sentence-argument serialization as the disclaimer span, applied to the
				// button label.
				if (_btnCloseGen.Text is StringFormatValueWrapper)
				{
					var sentenceArguments = new List<object>();

					var sentenceFormatValues = _btnCloseGen.Text as StringFormatValueWrapper;

					foreach (var format in sentenceFormatValues.Values)
					{
						sentenceArguments.Add(new
						{
							resourcekeyvalue = string.Empty,
							value = format.HasValue ? format.Value : string.Empty
						});
					}

					_btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
				}
// Inside the null guard, so the click trigger is added only once per built button and repeated
// InitializeElements calls do not stack handlers.
_btnCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
        #endregion

        /// <summary>
        /// Base elements come first, then the two trees, and the OnAfterInitializeElements hook
        /// runs last so it sees every element already built.
        /// </summary>
        public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeDisclaimerTableElement();
			InitializeTableButtonsElement();

			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Clears every element field but leaves the ViewData entries untouched; the next
		/// InitializeElements then creates new objects and overwrites those entries.
		/// </summary>
		protected virtual void CleanElements()
		{
			_tblDisclaimerTable = null;
			_tblDisclaimerTableTrRow1 = null;
			_tblDisclaimerTableTrRow1TdCell1 = null;
			_spnDisclaimerText = null;
			
			_tblTableButtons = null;
			_tblTableButtonsTrButtonsRow = null;
			_tblTableButtonsTrButtonsRowTdCell1 = null;
			_tblTableButtonsTrButtonsRowTdCell1DivButtonPlaceHolder = null;
			_btnCloseGen = null;
		}

		/// <summary>
		/// Fills only values that are still unset, so anything the model already carries is kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!Model.IncludeConfidentialityCell.HasValue)
			{
				Model.IncludeConfidentialityCell.Value = true;
			}
			if(!Model.SignButtonIsVisible.HasValue)
			{
				Model.SignButtonIsVisible.Value = false;
			}
			if(!Model.CheckTimestampBalance.HasValue)
			{
				Model.CheckTimestampBalance.Value = false;
			}
		}
		
		/// <summary>
		/// Replaces InvalidSignatures with a new empty node on each call, discarding any earlier
		/// content.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.InvalidSignatures.Value = new NodeBase<Int64ValueNode>();
			Model.InvalidSignatures.Value.InitializeChildNodes();
		}

		[HttpGet]
		public ActionResult View()
		{
			// With no model there is nothing to render, so the modal is closed instead.
			if (Model == null)
			{
				return CloseModal();
			}
			
							// Stays an EmptyResult on Ajax requests that fail the credit or
							// before-action check, so those callers receive only the added
							// message.
							ActionResult result = new EmptyResult();
				// The credit key checked here differs from the one charged below: the charge uses
				// ScreenCode plus a suffix, giving
				// "BusinessLine.Tendering.ReplyEnvelopeConfidentialityDisclaimer.ReplyEnvelopeConfidentialityDisclaimerSupport.View".
				if (HasCreditsToPerformAction("ReplyEnvelopeConfidentialityDisclaimerSupport.View"))
				{
					if (ExecuteBeforeActionMetaAction("View"))
					{
						result = ViewInternal();

						// Runs even when rendering failed; success is judged only afterwards by
						// IsActionSuccesful.
						ExecuteAfterActionMetaAction("View");

						if (IsActionSuccesful())
						{
							
							// Credits are charged only after both meta actions ran and the action
							// succeeded.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelopeConfidentialityDisclaimerSupport.View", CONTROLLER_NAME, "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("View");

						// Non-Ajax requests still get the full page with the failure message,
						// which needs the elements built first.
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
		}

		/// <summary>
		/// Elements are built before InitializeViewActions, which may rely on them existing.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		public override bool IsSupportController
		{
			get
			{
				// Marks this controller as a support controller, the kind whose view is closed by
				// the close button's CloseModalSupportView trigger.
				return true;
			}
		}
	}
}
