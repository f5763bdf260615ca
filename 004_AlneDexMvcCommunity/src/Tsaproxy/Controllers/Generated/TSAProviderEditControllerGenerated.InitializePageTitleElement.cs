/*
 * Builds, on demand, part of the element tree for the TSA provider edit page: a page-title span
 * and a nested chain of tables, rows, cells and a fieldset that ends in a name label and the cell
 * holding the provider name field. Each Initialize method creates its element only while its
 * backing field is null. It assigns that field before calling its children's initializers, then
 * adds each child field to its own ChildElements or Cells collection. Because every child reads
 * its parent's field for ParentElement, a parent must be initialized before its children, and
 * calling a shown method a second time leaves the tree unchanged.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderEditModel> {

        /// <summary>
        /// Creates the title span once; its help text, tooltip and text all come from the base
        /// class's perspective placeholder helpers, keyed by "Title".
        /// </summary>
        public virtual void InitializePageTitleElement() {
		if (_spnPageTitle == null) {
			_spnPageTitle = new MVCViewSpan(null)
			{
				Controller = this,
				Id = @"spnPageTitle",
				CssClass = "FenlalioSpan",
				ParentElement = _frmMainFormTblMainTableTrPTRTdPTC,
				HelpText = this.InitializePerspectivePlaceholderHelpText(@"Title"),
				Title = this.InitializePerspectivePlaceholderToolTip(@"Title")
			};
			// The span itself is passed in, so the placeholder helper can work with the
			// already-built element when producing the text.
			_spnPageTitle.Text = this.InitializePerspectivePlaceholderValue(@"Title", _spnPageTitle);
				this.InitializePerspectivePlaceholderValue(@"Title", _spnPageTitle);
		}
	}

		/// <summary>
		/// Being virtual, each of these initializers can be overridden by a derived controller to
		/// replace one element and its subtree.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRElement() {
		if (_frmMainFormTblMainTableTrMainR == null) {
			_frmMainFormTblMainTableTrMainR = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trMainR",
				ParentElement = _frmMainFormTblMainTable,
				Cells = new MVCViewTableCellCollection()
			};
			// The row field was assigned above, so the cell built here gets this row as its
			// ParentElement; reversing these steps would leave the cell's parent null.
			this.InitializeMainFormMainTableMainRMainCElement();
			// Adds whatever the field holds after the call, so if the cell was built earlier the
			// existing instance is attached rather than a new one.
			_frmMainFormTblMainTableTrMainR.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainC);
		}
	}

		public virtual void InitializeMainFormMainTableMainRMainCElement() {
		if (_frmMainFormTblMainTableTrMainRTdMainC == null) {
			_frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trMainR_tdMainC",
				ParentElement = _frmMainFormTblMainTableTrMainR,
				ColumnSpan = new IntValueWrapper(3),
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			this.InitializeMainFormMainTableMainRMainCContentTElement();
			_frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentT);
			_frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
		}
	}

		/// <summary>
		/// Child Ids extend the parent Id with an underscore segment, for example
		/// "frmMainForm_tblMainTable_trMainR_tdMainC" plus "_tblContentT".
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTElement() {
		if (_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null) {
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT",
				CssClass = "Form",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainC,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// Rows are added in the order CTR1 to CTR4, which is their order in ChildElements.
			this.InitializeMainFormMainTableMainRMainCContentTCTR1Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
			this.InitializeMainFormMainTableMainRMainCContentTCTR2Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
			this.InitializeMainFormMainTableMainRMainCContentTCTR3Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3);
			this.InitializeMainFormMainTableMainRMainCContentTCTR4Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4);
		}
	}

		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element() {
		if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null) {
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
				Cells = new MVCViewTableCellCollection()
			};
			this.InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
		}
	}

		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element() {
		if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null) {
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The first content cell holds only the partner information fieldset.
			this.InitializePIFSP2GenElement();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(_fdsPIFSP2Gen);
		}
	}

		public virtual void InitializePIFSP2GenElement() {
		if (_fdsPIFSP2Gen == null) {
			// One wrapper is assigned to help text, title and legend, so all three read "Partner
			// Information".
			var legendText = new StringValueWrapper("Partner Information");
			// The constructor key and SentenceCode share the
			// "Community.Tsaproxy.TSAProviderEdit.fdsPIFSP2Gen" prefix; SentenceCode adds
			// ".ScreenElementHelpText".
			_fdsPIFSP2Gen = new MVCViewFieldSet(@"Community.Tsaproxy.TSAProviderEdit.fdsPIFSP2Gen")
			{
				Controller = this,
				Id = @"fdsPIFSP2Gen",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1,
				HelpText = legendText,
				Title = legendText,
				Legend = legendText,
				SentenceCode = @"Community.Tsaproxy.TSAProviderEdit.fdsPIFSP2Gen.ScreenElementHelpText",
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			this.InitializePIFSP2GenPITElement();
			_fdsPIFSP2Gen.ChildElements.Add(_fdsPIFSP2GenTblPIT);
		}
	}

		/// <summary>
		/// The fieldset's form table holds six rows, PIR1 to PIR6, added in that order.
		/// </summary>
		public virtual void InitializePIFSP2GenPITElement() {
		if (_fdsPIFSP2GenTblPIT == null) {
			_fdsPIFSP2GenTblPIT = new MVCViewTable(null)
			{
				Controller = this,
				Id = @"fdsPIFSP2Gen_tblPIT",
				CssClass = "Form",
				ParentElement = _fdsPIFSP2Gen,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			this.InitializePIFSP2GenPITPIR1Element();
			_fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR1);
			this.InitializePIFSP2GenPITPIR2Element();
			_fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR2);
			this.InitializePIFSP2GenPITPIR3Element();
			_fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR3);
			this.InitializePIFSP2GenPITPIR4Element();
			_fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR4);
			this.InitializePIFSP2GenPITPIR5Element();
			_fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR5);
			this.InitializePIFSP2GenPITPIR6Element();
			_fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR6);
		}
	}

		public virtual void InitializePIFSP2GenPITPIR1Element() {
		if (_fdsPIFSP2GenTblPITTrPIR1 == null) {
			_fdsPIFSP2GenTblPITTrPIR1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"fdsPIFSP2Gen_tblPIT_trPIR1",
				ParentElement = _fdsPIFSP2GenTblPIT,
				Cells = new MVCViewTableCellCollection()
			};
			// Row PIR1 gets three cells in order: a "Label" cell, a "Field" cell, and PIC3.
			this.InitializePIFSP2GenPITPIR1PIC1Element();
			_fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC1);
			this.InitializePIFSP2GenPITPIR1PIC2Element();
			_fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC2);
			this.InitializePIFSP2GenPITPIR1PIC3Element();
			_fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC3);
		}
	}

		public virtual void InitializePIFSP2GenPITPIR1PIC1Element() {
		if (_fdsPIFSP2GenTblPITTrPIR1TdPIC1 == null) {
			_fdsPIFSP2GenTblPITTrPIR1TdPIC1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1",
				CssClass = "Label",
				ParentElement = _fdsPIFSP2GenTblPITTrPIR1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The label cell contains only the name label.
			this.InitializeNameGenElement();
			_fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements.Add(_lblNameGen);
		}
	}

		public virtual void InitializeNameGenElement() {
		if (_lblNameGen == null) {
			// As with the fieldset legend, one wrapper supplies the label's help text, title and
			// visible text.
			var labelText = new StringValueWrapper("Name:");
			_lblNameGen = new MVCViewLabel(@"Community.Tsaproxy.TSAProviderEdit.lblNameGen")
			{
				Controller = this,
				Id = @"lblNameGen",
				ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC1,
				HelpText = labelText,
				Title = labelText,
				Text = labelText,
				AssociatedElementId = @"txtProviderName"
			};
			// Only a format-style text wrapper gets its format values exposed to the client; for
			// any other wrapper type no data-sentencevalues attribute is set.
			if (_lblNameGen.Text is StringFormatValueWrapper) {
				var jsonSentenceValues = new List<object>();
				var text = (_lblNameGen.Text as StringFormatValueWrapper);
				// Each format value becomes an object with an empty name and its value, or an
				// empty string when it has none; values A and an empty slot give
				// [{name:"",value:"A"},{name:"",value:""}].
				foreach (var item in text.Values)
				{
					jsonSentenceValues.Add(new
						{ 
							name = string.Empty,
							value = (item.HasValue ? item.Value : string.Empty)
						});
				}
				// The list is serialized through JsonHelper into a form meant for an HTML
				// attribute value.
				_lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonSentenceValues);
			}
		}
	}

		/// <summary>
		/// The "Field" cell of row PIR1, holding the provider name input.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR1PIC2Element() {
		if (_fdsPIFSP2GenTblPITTrPIR1TdPIC2 == null) {
			_fdsPIFSP2GenTblPITTrPIR1TdPIC2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2",
				CssClass = "Field",
				ParentElement = _fdsPIFSP2GenTblPITTrPIR1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// If _txtProviderName is already set, this call does nothing and the existing field is
			// added.
			this.InitializeProviderNameElement();
			_fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements.Add(_txtProviderName);
		}
	}
}
}
