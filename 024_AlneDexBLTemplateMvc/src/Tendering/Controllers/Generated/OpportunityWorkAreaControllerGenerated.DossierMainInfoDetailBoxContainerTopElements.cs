/*
 * Builds, on demand, the top section of the dossier main-info detail box as a tree of view
 * elements. That section is a div holding a cancelled-request div, a left area and a right-area
 * top. The cancelled-request branch nests a panel, a one-row table and two cells: one holds a
 * warning image, the other a message span. Each Initialize method creates its element only while
 * its backing field is null, then sets Controller, Id, CSS class and ParentElement. It then runs
 * its children's initializers, adds the children, and registers itself through
 * AddViewElementInstance under a logical name.
 */
using Fenlalio.CommonLibrary.Common.Application;
using Fenlalio.CommonLibrary.Common.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.BI.MvcLib;

using Fenlalio.CommonLibrary.Services.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Identity;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.EntitiesBase.Extensions;

using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.Archive.Client;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Services.Contracts;

using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Services;
using AlneDex.DataSheetManager.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using AlneDex.Mvc.Community.References;
using AlneDex.Mvc.Community.References.Models;
using AlneDex.Mvc.Marketplace.References;
using AlneDex.Mvc.Marketplace.References.Models;

using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using blReference = AlneDex.Mvc.Marketplace.References.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
	{
		#region DossierMainInfoDetailBoxContainerTopElements
		/// <summary>
		/// Entry point for this branch; its three children are added in the order shown, which is
		/// the order they appear under the container.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopElement()
		{
			// The null guard makes the method idempotent, so a second call keeps the existing
			// element and does not rebuild or re-register it.
			if (this._divDossierMainInfoDetailBoxContainerTop == null)
			{
				var parentControl = this;
				var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				resultControl.Controller = parentControl;
				resultControl.Id = "divDossierMainInfoDetailBoxContainerTop";
				resultControl.CssClass = "DossierMainInfoDetailBoxContainerTop VerticalAlignTop";
				// ParentElement reads the container field as it is at this moment, so the
				// container should be initialized first or this link stays null.
				resultControl.ParentElement = this._divDossierMainInfoDetailBoxContainer; 
				// The field is assigned before any child initializer runs because each child reads
				// this field for its own ParentElement; doing it after the calls would leave the
				// children with a null parent.
				parentControl._divDossierMainInfoDetailBoxContainerTop = resultControl;
				resultControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestElement();
				resultControl.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest);
				InitializeDossierMainInfoDetailBoxContainerTopLeftAreaElement();
				resultControl.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopLeftArea);				
				InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopElement();
				resultControl.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopRightAreaTop);
				// The registration name leaves out the element-type prefix used by the field, so
				// lookups must use "DossierMainInfoDetailBoxContainerTop", not the Id.
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTop", this._divDossierMainInfoDetailBoxContainerTop);

			}
		}
		/// <summary>
		/// Unlike its siblings, this method assigns the new div straight to the field instead of a
		/// local, which gives the same guarantee that the field is set before the children are
		/// built.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestElement()
		{
			if (this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest == null)
			{
				var parentControl = this;
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest.Controller = parentControl;
				// Ids join every ancestor's Id with underscores, so each Id is unique within the
				// tree and mirrors its nesting.
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest.Id = "divDossierMainInfoDetailBoxContainerTop_divDivCanceledRequest";
				// Visibility is a delegate, so it is re-evaluated against the current Model
				// whenever it is read rather than fixed at build time. With no current contract
				// notice, or a null notice value, the left side is null and the comparison with
				// ReqCancel is false, so the whole cancelled-request branch stays hidden. It shows
				// only when the notice state equals ReqCancel.
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest.IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentContractNotice != null && Model.CurrentContractNotice.Value != null) ? Model.CurrentContractNotice.Value.ContractNoticeState.Value : null) == Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.ReqCancel);
				// This div has no CssClass; its styling comes from the RequestCanceledPanel child.
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest.ParentElement = this._divDossierMainInfoDetailBoxContainerTop; 
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelElement();
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel);				
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopDivCanceledRequest", this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest);

			}
		}
		/// <summary>
		/// Builds the styled panel inside the cancelled-request div; it has exactly one child, the
		/// table below.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelElement()
		{
			if (this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel == null)
			{
				var parentControl = this;
				var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				resultControl.Controller = parentControl;
				resultControl.Id = "divDossierMainInfoDetailBoxContainerTop_divDivCanceledRequest_divRequestCanceledPanel";
				resultControl.CssClass = "RequestCanceledPanel";
				resultControl.ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequest; 
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel = resultControl;
				resultControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelElement();
				resultControl.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel);				
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanel", this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel);

			}
		}
		/// <summary>
		/// The table is a layout holder with a single row; it sets no CSS class of its own.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelElement()
		{
			if (this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel == null)
			{
				var parentControl = this;
				var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				resultControl.Controller = parentControl;
				resultControl.Id = "divDossierMainInfoDetailBoxContainerTop_divDivCanceledRequest_divRequestCanceledPanel_tblReqCancel";
				resultControl.ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanel; 
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel = resultControl;
				resultControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1Element();
				resultControl.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1);				
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancel", this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel);

			}
		}
		/// <summary>
		/// A table row keeps its children in Cells, a MVCViewTableCellCollection, instead of
		/// ChildElements. New cells must be added there, in column order: Cell1 holds the icon and
		/// Cell2 the message.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1Element()
		{
			if (this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1 == null)
			{
				var parentControl = this;
				var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				resultControl.Controller = parentControl;
				resultControl.Id = "divDossierMainInfoDetailBoxContainerTop_divDivCanceledRequest_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1";
				resultControl.ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancel; 
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = resultControl;
				resultControl.Cells = new MVCViewTableCellCollection();
				InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element();
				// The cell field is read right after its initializer has assigned it. If that
				// initializer had already run earlier, the existing cell is reused.
				this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(_divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);
				InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element();
				this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(_divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1", this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1);

			}
		}
		/// <summary>
		/// First column of the cancel row; its only child is the warning image.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element()
		{
			if (this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 == null)
			{
				var parentControl = this;
				var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				resultControl.Controller = parentControl;
				resultControl.Id = "divDossierMainInfoDetailBoxContainerTop_divDivCanceledRequest_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell1";
				resultControl.ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1; 
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = resultControl;
				resultControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWaningP2GenElement();
				resultControl.ChildElements.Add(this._imgWaningP2Gen);				
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1", this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);

			}
		}
		/// <summary>
		/// Builds the warning icon shown next to the cancellation message.
		/// </summary>
		public virtual void InitializeWaningP2GenElement()
		{
			if (this._imgWaningP2Gen == null)
			{
				// One wrapper instance is shared by HelpText and Title below, so both show the
				// same text. Alt gets its own wrapper holding the same literal.
				StringValueWrapper _imgWaningP2GenTitleWrapper = new StringValueWrapper("Request Canceled");
				var parentControl = this;
				// The image receives a dotted key string in its constructor, while Alt is still
				// set to a literal below. Changing the displayed text may need both to be kept in
				// step.
				parentControl._imgWaningP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityWorkArea.imgWaningP2GenAlt");
				parentControl._imgWaningP2Gen.Controller = parentControl;
				parentControl._imgWaningP2Gen.Id = "imgWaningP2Gen";
				parentControl._imgWaningP2Gen.Alt = new StringValueWrapper("Request Canceled");
				// The parent is the first cell, which has already been stored in its field before
				// this initializer is called.
				parentControl._imgWaningP2Gen.ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1; 
				parentControl._imgWaningP2Gen.HelpText = _imgWaningP2GenTitleWrapper;
				parentControl._imgWaningP2Gen.Title = _imgWaningP2GenTitleWrapper;
				// The image path is turned into a URL once, when the element is built, through
				// GenerateContentUrl. A change to the content root after that is not picked up by
				// this element.
				parentControl._imgWaningP2Gen.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
				this.AddViewElementInstance("WaningP2Gen", this._imgWaningP2Gen);

			}
		}
		/// <summary>
		/// Second column of the cancel row; the RequestCanceledMessage class styles the text. Its
		/// single child is the span field filled by
		/// InitializeThisRequestWasCancelledByTheBuGenElement, which is added only after that call
		/// has set the field.
		/// </summary>
		public virtual void InitializeDossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element()
		{
			if (this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 == null)
			{
				var parentControl = this;
				var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				resultControl.Controller = parentControl;
				resultControl.Id = "divDossierMainInfoDetailBoxContainerTop_divDivCanceledRequest_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2";
				resultControl.CssClass = "RequestCanceledMessage";
				resultControl.ParentElement = this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1; 
				parentControl._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = resultControl;
				resultControl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeThisRequestWasCancelledByTheBuGenElement();
				resultControl.ChildElements.Add(this._spnThisRequestWasCancelledByTheBuGen);				
				// As with every element here, registration happens last, after the children are
				// attached, so a registered element is always complete.
				this.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopDivCanceledRequestRequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2", this._divDossierMainInfoDetailBoxContainerTopDivDivCanceledRequestDivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);

			}
		}
		#endregion DossierMainInfoDetailBoxContainerTopElements

	}
}
