/*
 * Builds, on demand, the view-element tree for the object classification section of the procedure
 * edit form: a title row holding one cell, which holds a fieldset, which holds a table of
 * contract-related rows. Each Initialize method creates its element only while its backing field
 * is null. It stores the element in that field, then initializes each child through the child's
 * own Initialize method and appends the child's field to its collection. Last, it registers the
 * element with AddViewElementInstance under a fixed key. A child takes its ParentElement from the
 * parent's field, so the parent must be set first. A separate method builds one span per row for
 * an autocomplete list of group companies.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Generated;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Procedure Document ProcedureEdit generated controller base.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>{
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowObjectClassificationTitle
        /// </summary>
        protected MVCViewTableRow _trRowObjectClassificationTitle;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::tdSingeCell
        /// </summary>
        protected MVCViewTableCell _trRowObjectClassificationTitleTdSingeCell;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification
        /// </summary>
        protected MVCViewFieldSet _fdsObjectClassification;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowTypeOfContract
        /// </summary>
        protected MVCViewTableRow _trRowTypeOfContract;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::tdCell1
        /// </summary>
        protected MVCViewTableCell _trRowTypeOfContractTdCell1;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::lblTypeOfContractGen
        /// </summary>
        protected MVCViewLabel _lblTypeOfContractGen;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::tdCell2
        /// </summary>
        protected MVCViewTableCell _trRowTypeOfContractTdCell2;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::tdCell3
        /// </summary>
        protected MVCViewTableCell _trRowTypeOfContractTdCell3;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowSubTypeOfContract
        /// </summary>
        protected MVCViewTableRow _trRowSubTypeOfContract;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowJustificationTypeOfContract
        /// </summary>
        protected MVCViewTableRow _trRowJustificationTypeOfContract;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowJustificationTypeOfContractFreeText
        /// </summary>
        protected MVCViewTableRow _trRowJustificationTypeOfContractFreeText;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowIsPublic
        /// </summary>
        protected MVCViewTableRow _trRowIsPublic;
        /// <summary>
        /// FDS - ProcedureEdit.fdsObjectClassification::trRowObjectDescription
        /// </summary>
        protected MVCViewTableRow _trRowObjectDescription;
		#region Initialize UI Elements Methodes
        /// <summary>
        /// lkpContractingAuthorityGroup$AutoComplete3-rowIdx{0}::lkpContractingAuthorityGroup_acplAutoComplete3_spnItemContractAuthName.
        /// </summary>
        public virtual MVCViewSpan InitializeContractingAuthorityGroupAutoComplete3ItemContractAuthNameElement(MVCViewElement parent, GetAllGroupCompaniesQueryResultSetModelValueNode item, int rowIdxAutoComplete3)
        {
			// The Id format string carries rowIdxAutoComplete3, so every row gets its own Id.
			MVCViewSpan result = new MVCViewSpan(null) {
                Controller = this,
                Id = String.Format("lkpContractingAuthorityGroup_acplAutoComplete3_{0}_spnItemContractAuthName",rowIdxAutoComplete3),
                 ValueNode = () => item.Value.Name,
                 ParentElement = parent
            };
             // Text is the Name wrapper only when both the item and its Name have values;
             // otherwise it is null, so an empty item gives a span with no text. ValueNode still
             // reads item.Value.Name lazily, each time it is evaluated.
             result.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			// When the name is a format-string wrapper, its parameters go into a
			// data-sentencevalues attribute, serialized by JsonHelper.SerializeToHtmlAttribute, so
			// the formatted text can be rebuilt from the element's attributes.
			if (result.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper textStringFormatValueWrapper = result.Text as StringFormatValueWrapper;
				// Each parameter becomes an object with an empty Code and a Param, and a parameter
				// without a value becomes String.Empty. For example, values "A" and an empty
				// wrapper give two entries with Param "A" and Param "".
				foreach (var val in textStringFormatValueWrapper.Values) { sentenceValues.Add(new { Code = "", Param = !(val as IValueWrapper).HasValue ? String.Empty : val.Value });}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
             // Only an existing, enabled name wrapper gets a node identifier, and its Name is the
             // same string as the span's Id. This ties the model node to this row's span, and a
             // disabled or missing name leaves NodeId untouched.
             if (item.HasValue && (item.Value.Name != null) && item.Value.Name.IsEnabled) { var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name); nodeIdentifier.Name = String.Format("lkpContractingAuthorityGroup_acplAutoComplete3_{0}_spnItemContractAuthName",rowIdxAutoComplete3); item.Value.Name.NodeId = nodeIdentifier; }
            return result;
        }
		/// <summary>
		/// FDS - ProcedureEdit.fdsObjectClassification::trRowObjectClassificationTitle.
		/// </summary>
		public virtual void InitializeRowObjectClassificationTitleElement(){
			// The null check makes the call idempotent: later calls neither rebuild the row nor
			// register it again.
			if (_trRowObjectClassificationTitle == null) {
				var instance = this;
				// IsVisible is a delegate evaluated each time it is read, so the title row shows
				// while at least one of the seven listed dossier fields is visible.
				// Model.CurrentDossier.Value must be available whenever visibility is read, not
				// when the row is built.
				var instanceElement = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trRowObjectClassificationTitle",
					 IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.CurrentDossier.Value.TypeOfContractCode.IsVisible || Model.CurrentDossier.Value.SubTypeOfContractCode.IsVisible || Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible || Model.CurrentDossier.Value.IsPublic.IsVisible || Model.CurrentDossier.Value.ObjectDescription.IsVisible || Model.CurrentDossier.Value.Duration.IsVisible || Model.CurrentDossier.Value.SameAddressOfOperation.IsVisible); } ),
					ParentElement = _tblProcedureInformationTable
				};
				// The field is assigned before the children are built because the cell's
				// ParentElement initializer reads _trRowObjectClassificationTitle; in the reverse
				// order the cell would get a null parent.
				instance._trRowObjectClassificationTitle = instanceElement;
				_trRowObjectClassificationTitle.Cells = new MVCViewTableCellCollection();
				// The row has exactly one cell, built here and then appended from its field.
				instance.InitializeRowObjectClassificationTitleSingeCellElement();
				_trRowObjectClassificationTitle.Cells.Add(_trRowObjectClassificationTitleTdSingeCell);
                // Registration happens only after the child cell is attached, so the registered
                // row already holds its content.
                AddViewElementInstance("RowObjectClassificationTitle",_trRowObjectClassificationTitle);
			}
		}
		/// <summary>
		/// FDS - ProcedureEdit.fdsObjectClassification::trRowObjectClassificationTitle::tdSingeCell.
		/// </summary>
		public virtual void InitializeRowObjectClassificationTitleSingeCellElement(){
			// Same create-once pattern: a second call leaves the existing cell and its children as
			// they are.
			if (_trRowObjectClassificationTitleTdSingeCell == null) {
				var instance = this;
				var instanceElement = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trRowObjectClassificationTitle_tdSingeCell",
					ParentElement = _trRowObjectClassificationTitle
				};
				// Set before InitializeObjectClassificationElement runs, since the fieldset takes
				// this field as its ParentElement.
				instance._trRowObjectClassificationTitleTdSingeCell = instanceElement;
				_trRowObjectClassificationTitleTdSingeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				instance.InitializeObjectClassificationElement();
				_trRowObjectClassificationTitleTdSingeCell.ChildElements.Add(_fdsObjectClassification);
                AddViewElementInstance("RowObjectClassificationTitleSingeCell",_trRowObjectClassificationTitleTdSingeCell);
			}
		}
		/// <summary>
		/// FDS - ProcedureEdit.fdsObjectClassification.
		/// </summary>
		public virtual void InitializeObjectClassificationElement(){
			if (_fdsObjectClassification == null) {
				// The legend is a fixed English string wrapper. The same sentence code is passed
				// both to the constructor and to SentenceCode.
				var ObjectClassificationLegend = new StringValueWrapper("Object Classification");
				var instance = this;
				var instanceElement = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsObjectClassification") {
					Controller = this,
					Id = "fdsObjectClassification",
					ParentElement = _trRowObjectClassificationTitleTdSingeCell,
					SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsObjectClassification"
				};
				// Stored first so the nested table initializer can read _fdsObjectClassification
				// as its parent.
				instance._fdsObjectClassification = instanceElement;
				_fdsObjectClassification.Legend = ObjectClassificationLegend;
				_fdsObjectClassification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				instance.InitializeObjectClassificationObjectClassificationTableElement();
				_fdsObjectClassification.ChildElements.Add(_fdsObjectClassificationTblObjectClassificationTable);
                AddViewElementInstance("ObjectClassification",_fdsObjectClassification);
			}
		}
		/// <summary>
		/// FDS - ProcedureEdit.fdsObjectClassification::tblObjectClassificationTable.
		/// </summary>
		public virtual void InitializeObjectClassificationObjectClassificationTableElement(){
			// The table is created once, with CssClass "Form", and its parent is the fieldset
			// field, which must already be set.
			if (_fdsObjectClassificationTblObjectClassificationTable == null) {
				var instance = this;
				var instanceElement = new MVCViewTable(null) {
					Controller = this,
					Id = "fdsObjectClassification_tblObjectClassificationTable",
					CssClass = "Form",
					ParentElement = _fdsObjectClassification
				};
				// Every row initializer below reads this field as ParentElement, so it has to be
				// assigned before any of them is called.
				instance._fdsObjectClassificationTblObjectClassificationTable = instanceElement;
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these calls fixes the order of ChildElements, and so of the rows.
				// The eight rows are type of contract, subtype, justification, justification free
				// text, is public, description, duration and contract end date.
				instance.InitializeRowTypeOfContractElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowTypeOfContract);
				instance.InitializeRowSubTypeOfContractElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowSubTypeOfContract);
				instance.InitializeRowJustificationTypeOfContractElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowJustificationTypeOfContract);
				instance.InitializeRowJustificationTypeOfContractFreeTextElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowJustificationTypeOfContractFreeText);
				instance.InitializeRowIsPublicElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowIsPublic);
				instance.InitializeRowObjectDescriptionElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowObjectDescription);
				// The duration row and the contract end date row are built by other initializers
				// of this class, and they follow the same pattern.
				instance.InitializeRowDurationElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_trRowDuration);
				instance.InitializeObjectClassificationObjectClassificationTableContractEndDateRowElement();
				_fdsObjectClassificationTblObjectClassificationTable.ChildElements.Add(_fdsObjectClassificationTblObjectClassificationTableTrContractEndDateRow);
                // The table is registered only after all eight rows have been appended.
                AddViewElementInstance("ObjectClassificationObjectClassificationTable",_fdsObjectClassificationTblObjectClassificationTable);
			}
		}
		/// <summary>
		/// FDS - ProcedureEdit.fdsObjectClassification::trRowTypeOfContract.
		/// </summary>
		public virtual void InitializeRowTypeOfContractElement(){
			// Create-once guard; this row's parent is the classification table field.
			if (_trRowTypeOfContract == null) {
				var instance = this;
				// This row's visibility depends only on TypeOfContractCode.IsVisible, read lazily,
				// while the title row also considers six other dossier fields.
				var instanceElement = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trRowTypeOfContract",
					 IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.CurrentDossier.Value.TypeOfContractCode.IsVisible); } ),
					ParentElement = _fdsObjectClassificationTblObjectClassificationTable
				};
				// Assigned before the cells are built because each of the three cell initializers
				// uses this field as its parent.
				instance._trRowTypeOfContract = instanceElement;
				_trRowTypeOfContract.Cells = new MVCViewTableCellCollection();
				// The three cells are appended in fixed order cell1, cell2, cell3, and that is
				// their column order in the row.
				instance.InitializeRowTypeOfContractCell1Element();
				_trRowTypeOfContract.Cells.Add(_trRowTypeOfContractTdCell1);
				instance.InitializeRowTypeOfContractCell2Element();
				_trRowTypeOfContract.Cells.Add(_trRowTypeOfContractTdCell2);
				instance.InitializeRowTypeOfContractCell3Element();
				_trRowTypeOfContract.Cells.Add(_trRowTypeOfContractTdCell3);
                // The row is registered under "RowTypeOfContract" after its cells exist.
                AddViewElementInstance("RowTypeOfContract",_trRowTypeOfContract);
			}
		}
		/// <summary>
		/// FDS - ProcedureEdit.fdsObjectClassification::trRowTypeOfContract::tdCell1.
		/// </summary>
		public virtual void InitializeRowTypeOfContractCell1Element(){
			// Cell1 is the "Label" styled column; it is created once and holds the
			// type-of-contract label.
			if (_trRowTypeOfContractTdCell1 == null) {
				var instance = this;
				var instanceElement = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trRowTypeOfContract_tdCell1",
					ParentElement = _trRowTypeOfContract,
					CssClass = "Label"
				};
				// Stored before InitializeTypeOfContractGenElement is called, so the label can use
				// this cell as its parent.
				instance._trRowTypeOfContractTdCell1 = instanceElement;
				_trRowTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				instance.InitializeTypeOfContractGenElement();
				_trRowTypeOfContractTdCell1.ChildElements.Add(_lblTypeOfContractGen);
                // The cell is registered after the label is added to its ChildElements.
                AddViewElementInstance("RowTypeOfContractCell1",_trRowTypeOfContractTdCell1);
			}
		}


		#endregion
    }
}
