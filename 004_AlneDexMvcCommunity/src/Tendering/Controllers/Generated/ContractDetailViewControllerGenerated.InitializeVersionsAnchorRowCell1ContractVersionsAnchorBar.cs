/*
 * Lazily builds part of the contract detail view's element tree: the anchor bar for the contract
 * versions section, the row and cell that hold that section, and the fieldset around its grid.
 * Each initializer returns early once its backing field is set, so repeated calls keep the first
 * instance. A parent element is created and stored in its field before its child initializers run,
 * so a child's ParentElement points at the stored parent. The parent then adds each child's field
 * to its collection.
 */
using System.Web;

using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Controllers;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		public virtual void InitializeContainerContentRowCell1FormContractVersionsAnchorRowCell1ContractVersionsAnchorBarElement()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1AncbarContractVersionsAnchorBar == null)
			{
				// One wrapper instance serves as both the help text and the title of the bar.
				var vBackToTop_1 = new StringValueWrapper("Back To Top");
				// ParentElement reads the anchor row cell field as it stands now; if that cell has
				// not been built yet, the bar gets a null parent.
				MVCViewAnchorBar vContractVersionsAnchorBar_1 = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractVersionsAnchorRow_tdCell1_ancbarContractVersionsAnchorBarContractVersionsAnchorBar") { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractVersionsAnchorRow_tdCell1_ancbarContractVersionsAnchorBar", CssClass = "AnchorContainer", ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1, HelpText = vBackToTop_1, Title = vBackToTop_1 };
				// The link text comes from the global sentence for GoToTop, with its default value
				// as fallback; the href "#Top" jumps to the page's top anchor.
				vContractVersionsAnchorBar_1.GoToTop = new MVCViewLink() { Id = "GoToTop", CssClass = "AnchorLink", Text = new StringValueWrapper() { Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) }, Href = new StringValueWrapper() { Value = "#Top" } };
				// The anchor's Name "ContractVersions" is the target that in-page links use to
				// jump to this section.
				vContractVersionsAnchorBar_1.Anchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractVersionsAnchorRow_tdCell1_ancbarContractVersionsAnchorBarContractVersionsAnchorBar") { Id = "ContractVersionsAnchorBar", CssClass = "AnchorLabel", Text = new StringValueWrapper("Contract Versions"), Name = new StringValueWrapper() { Value = "ContractVersions" } };
				// The bar is built in a local and stored only when fully configured, so the null
				// check never sees a half-built bar.
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionsAnchorRowTdCell1AncbarContractVersionsAnchorBar = vContractVersionsAnchorBar_1;
			}
		}

		public virtual void InitializeContainerContentRowCell1FormContractVersionRowElement()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractVersionRow == null)
			{
				// The row is stored before its cell is built, so the cell's ParentElement refers
				// to this row.
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRow = new MVCViewTableRow() { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractVersionRow", ParentElement = this._tblContainerTrContentRowTdCell1TblForm };
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRow.Cells = new MVCViewTableCellCollection();
				// If the cell already exists, this call does nothing and that existing cell is
				// added below, with whatever parent it was given earlier.
				InitializeContainerContentRowCell1FormContractVersionRowCell1Element();
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRow.Cells.Add(this._tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1);
			}
		}

		public virtual void InitializeContainerContentRowCell1FormContractVersionRowCell1Element()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1 == null)
			{
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractVersionRow_tdCell1", ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractVersionRow };
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field was assigned on the line above, so the fieldset created here gets
				// this cell as its parent.
				InitializeContractVersionsFieldsetElement();
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1.ChildElements.Add(_fdsContractVersionsFieldset);
				// Children are added in call order: the fieldset first, then the break after it.
				InitializeContainerContentRowCell1FormContractVersionRowCell1ContractVersionsBreakElement();
				_tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1BrkContractVersionsBreak);
			}
		}

		public virtual void InitializeContractVersionsFieldsetElement()
		{
			if (_fdsContractVersionsFieldset == null)
			{
				// Legend gives the fieldset its "Contract Modification" heading, and SentenceCode
				// carries the same key as the constructor argument.
				_fdsContractVersionsFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsContractVersionsFieldset") { Controller = this, Id = "fdsContractVersionsFieldset", ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractVersionRowTdCell1, SentenceCode = "Community.Tendering.ContractDetailView.fdsContractVersionsFieldset", Legend = new StringValueWrapper("Contract Modification") };
				_fdsContractVersionsFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid initializer fills _grdContractVersionsGrid, which is then added as the
				// fieldset's only child here.
				InitializeContractVersionsGridElement();
				_fdsContractVersionsFieldset.ChildElements.Add(_grdContractVersionsGrid);
			}
		}
	}
}
