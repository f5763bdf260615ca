/*
 * Lazily builds the certificate-issuers part of the edit form's view-element tree. It starts from
 * one row of the issuers field-set table and its single cell spanning three columns, then a div
 * and an inner table of three rows. The inner table's first row holds Add and Remove buttons and
 * its second row an "Issuers:" label. Each Initialize method creates its element only while its
 * backing field is still null and sets Controller, Id and ParentElement. It then calls each
 * child's initializer and appends that child's field to its own Cells or ChildElements collection.
 * Control runs depth first from the outer row to the leaves, and within this chain a parent field
 * is assigned before any child initializer reads it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using Fenlalio.CommonLibrary.Api;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.View.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Persistence;
using Fenlalio.CommonLibrary.Security.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Security;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
	{
		#region InitallizeElements

		//frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable_trRow0
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Element()
		{
			// The null guard wraps the whole body, so a second call neither rebuilds the row nor
			// appends its cell again.
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0 == null)
			{
				// ParentElement reads the issuers table field now; if that table has not been
				// built yet, this row keeps a null parent, because the guard never lets the
				// assignment run again.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable_trRow0",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTable,
				};
				// The Cells collection must exist before the cell initializer runs and before the
				// Add below, or the Add would have no collection to append to.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell created inside this
				// call can take it as its ParentElement.
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Cell1Element();
				// The field is added after the initializer returns; if the cell was created by an
				// earlier direct call, the guard there skips creation and the existing instance is
				// added here.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1);
			}
		}

		//frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable_trRow0_tdCell1
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetCertificateIssuersTableRow0Cell1Element()
		{
			// Same lazy pattern as the row: creation, child setup and the child Add all happen
			// only on the first call that finds the field null.
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1 == null)
			{
				// ColumnSpan 3 lets this single cell stretch across the three columns of the
				// issuers field-set table.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateIssuersFieldSet_tblCertificateIssuersTable_trRow0_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0,
					ColumnSpan = new IntValueWrapper(3),
				};
				// The collection is created before the div initializer so the div can be appended
				// right after it is built.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the div and, through it, the whole inner issuers table with its buttons
				// and label.
				InitializeCertificateIssuersDivElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1.ChildElements.Add(_divCertificateIssuersDiv);
			_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		//divCertificateIssuersDiv
		public virtual void InitializeCertificateIssuersDivElement()
		{
			// Guarding on the div field keeps its inner table and buttons from being duplicated
			// when initialization is triggered more than once.
			if (_divCertificateIssuersDiv == null)
			{
				// The parent is the three-column cell built just above, which has already been
				// stored in its field when this runs through the normal chain.
				_divCertificateIssuersDiv = new MVCViewDiv
				{
					Controller = this,
					Id = "divCertificateIssuersDiv",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSetTblCertificateIssuersTableTrRow0TdCell1,
				};
				_divCertificateIssuersDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the inner table, which in turn builds its three rows before control comes
				// back here for the Add.
				InitializeCertificateIssuersDivCertificateIssuersTableElement();
				_divCertificateIssuersDiv.ChildElements.Add(_divCertificateIssuersDivTblCertificateIssuersTable);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableElement()
		{
			// Only the first call with a null field builds the table and its rows; later calls
			// return at once.
			if (_divCertificateIssuersDivTblCertificateIssuersTable == null)
			{
				// The "Form" CSS class is the only styling set on any element in this chain.
				_divCertificateIssuersDivTblCertificateIssuersTable = new MVCViewTable
				{
					Controller = this,
					Id = "divCertificateIssuersDiv_tblCertificateIssuersTable",
					CssClass = "Form",
					ParentElement = _divCertificateIssuersDiv,
				};
				// ChildElements order is the order rows are added below: row 1 with the buttons,
				// then row 2 with the label, then row 3.
				_divCertificateIssuersDivTblCertificateIssuersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer sets the row field before this method adds it, so the Add
				// that follows never sees a row still under construction.
				InitializeCertificateIssuersDivCertificateIssuersTableRow1Element();
				_divCertificateIssuersDivTblCertificateIssuersTable.ChildElements.Add(_divCertificateIssuersDivTblCertificateIssuersTableTrRow1);
				InitializeCertificateIssuersDivCertificateIssuersTableRow2Element();
				_divCertificateIssuersDivTblCertificateIssuersTable.ChildElements.Add(_divCertificateIssuersDivTblCertificateIssuersTableTrRow2);
				// The third row is built and added last, so it follows the label row in the table.
				InitializeCertificateIssuersDivCertificateIssuersTableRow3Element();
				_divCertificateIssuersDivTblCertificateIssuersTable.ChildElements.Add(_divCertificateIssuersDivTblCertificateIssuersTableTrRow3);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow1
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow1Element()
		{
			// The first inner row holds one cell carrying both action buttons.
			if (_divCertificateIssuersDivTblCertificateIssuersTableTrRow1 == null)
			{
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "divCertificateIssuersDiv_tblCertificateIssuersTable_trRow1",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTable,
				};
				// Rows keep their cells in Cells, not ChildElements, unlike the table, div and
				// cell elements.
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeCertificateIssuersDivCertificateIssuersTableRow1Cell1Element();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1.Cells.Add(_divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow1_tdCell1
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow1Cell1Element()
		{
			// The buttons are added in call order, so Add comes before Remove within the cell.
			if (_divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1 == null)
			{
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "divCertificateIssuersDiv_tblCertificateIssuersTable_trRow1_tdCell1",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTableTrRow1,
				};
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The Add button is created before Remove; each reads this cell's field as its
				// ParentElement, which is already set here.
				InitializeAdd1GenElement();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1.ChildElements.Add(_btnAdd1Gen);
				InitializeRemove1GenElement();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1.ChildElements.Add(_btnRemove1Gen);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow1_tdCell1_btnAdd1Gen
		public virtual void InitializeAdd1GenElement()
		{
			// Lazy guard: the click trigger below is attached once, so repeated calls do not stack
			// duplicate OnClick handlers.
			if (_btnAdd1Gen == null)
			{
				// One wrapper holding "Add" supplies the help text, title and caption of the
				// button.
				var textValue = new StringValueWrapper("Add");
				_btnAdd1Gen = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.btnAdd1Gen")
				{
					Controller = this,
					Id = "btnAdd1Gen",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
				};
				// This branch runs only when Text holds a StringFormatValueWrapper; it turns its
				// format values into a JSON attribute for the client.
				if (_btnAdd1Gen.Text is StringFormatValueWrapper)
				{
					// One entry per format value is gathered here; with no values the attribute is
					// still written, holding an empty list.
					var staticValues = new List<object>();
					var sfValues = _btnAdd1Gen.Text as StringFormatValueWrapper;
					foreach (var sfValue in sfValues.Values)
					{
						// Index is always empty, and a value without HasValue becomes an empty
						// string. For example, values "x" and an empty one give
						// [{Index:"",Value:"x"},{Index:"",Value:""}].
						staticValues.Add(new
						{
							Index = string.Empty,
							Value = sfValue.HasValue ? sfValue.Value : string.Empty
						});
					}
					// JsonHelper serializes the list for use as an HTML attribute value under
					// data-sentencevalues.
					_btnAdd1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(staticValues);
				}
				// Clicking Add opens a 600 by 280 modal dialog with id AddIssuerModal, loading the
				// Index action of AddIssuerInRCSupport in AREA_NAME. The dialog shows a title and
				// an iframe scroll bar, has no outer scroll bar and does not close on Esc.
				_btnAdd1Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "AddIssuerInRCSupport",
					ActionName = "Index",
					ModalDialogId = "AddIssuerModal",
					DialogHeight = 280,
					DialogWidth = 600,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
				});
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow1_tdCell1_btnRemove1Gen
		public virtual void InitializeRemove1GenElement()
		{
			// Like the Add button, the guard keeps the postback trigger and service configuration
			// from being applied more than once.
			if (_btnRemove1Gen == null)
			{
				// "Remove" serves as help text, title and caption alike.
				var textValue = new StringValueWrapper("Remove");
				_btnRemove1Gen = new MVCViewButton("Community.Certificatekb.RecognizedCertificateEdit.btnRemove1Gen")
				{
					Controller = this,
					Id = "btnRemove1Gen",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTableTrRow1TdCell1,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
				};
				// The same format-value serialization as for the Add button, producing a
				// data-sentencevalues attribute only for a StringFormatValueWrapper text.
				if (_btnRemove1Gen.Text is StringFormatValueWrapper)
				{
					var staticValues = new List<object>();
					var sfValues = _btnRemove1Gen.Text as StringFormatValueWrapper;
					foreach (var sfValue in sfValues.Values)
					{
						staticValues.Add(new
						{
							Index = string.Empty,
							Value = sfValue.HasValue ? sfValue.Value : string.Empty
						});
					}
					_btnRemove1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(staticValues);
				}
				// Unlike Add, this trigger takes the area from this.AreaName and targets the
				// current controller. It posts the form by Ajax to RemoveIssuer with
				// BypassFormSubmit false and BlockForm true.
				_btnRemove1Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "RemoveIssuer",
					UseAjax = true,
					BlockForm = true
				});
				// The button and the RecognizedCertificateEdit.RemoveIssuer key are handed to
				// GetServiceActionConfiguration after the trigger is attached.
				GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.RemoveIssuer" }, _btnRemove1Gen);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow2Element()
		{
			// The second inner row holds only the issuers label.
			if (_divCertificateIssuersDivTblCertificateIssuersTableTrRow2 == null)
			{
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTable,
				};
				// The cells collection is created first so the label cell can be appended right
				// after it is built.
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeCertificateIssuersDivCertificateIssuersTableRow2Cell1Element();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow2.Cells.Add(_divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2_tdCell1
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow2Cell1Element()
		{
			// Guarded creation keeps a single label cell even if this initializer is reached more
			// than once.
			if (_divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1 == null)
			{
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2_tdCell1",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTableTrRow2,
				};
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created with this cell, already stored in its field, as its
				// ParentElement.
				InitializeIssuersGenElement();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1.ChildElements.Add(_lblIssuersGen);
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow2_tdCell1_lblIssuersGen
		public virtual void InitializeIssuersGenElement()
		{
			// The label gets no click trigger; its set-up ends with the optional sentence-values
			// attribute.
			if (_lblIssuersGen == null)
			{
				// The same "Issuers:" wrapper serves as help text, title and label text.
				var textValue = new StringValueWrapper("Issuers:");
				_lblIssuersGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblIssuersGen")
				{
					Controller = this,
					Id = "lblIssuersGen",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTableTrRow2TdCell1,
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
				};
				// As with the buttons, the attribute is written only when Text is a
				// StringFormatValueWrapper.
				if (_lblIssuersGen.Text is StringFormatValueWrapper)
				{
					var staticValues = new List<object>();
					var sfValues = _lblIssuersGen.Text as StringFormatValueWrapper;
					foreach (var sfValue in sfValues.Values)
					{
						staticValues.Add(new
						{
							Index = string.Empty,
							Value = sfValue.HasValue ? sfValue.Value : string.Empty
						});
					}
					_lblIssuersGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(staticValues);
				}
			}
		}

		//divCertificateIssuersDiv_tblCertificateIssuersTable_trRow3
		public virtual void InitializeCertificateIssuersDivCertificateIssuersTableRow3Element()
		{
			// The third inner row follows the same lazy pattern, with the inner table as its
			// ParentElement.
			if (_divCertificateIssuersDivTblCertificateIssuersTableTrRow3 == null)
			{
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow3 = new MVCViewTableRow
				{
					Controller = this,
					Id = "divCertificateIssuersDiv_tblCertificateIssuersTable_trRow3",
					ParentElement = _divCertificateIssuersDivTblCertificateIssuersTable,
				};
				// The collection must exist before the cell initializer runs so the cell can be
				// appended right after it.
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow3.Cells = new MVCViewTableCellCollection();
				// The row field is set by now, so the cell built here can reference it as its
				// parent.
				InitializeCertificateIssuersDivCertificateIssuersTableRow3Cell1Element();
				_divCertificateIssuersDivTblCertificateIssuersTableTrRow3.Cells.Add(_divCertificateIssuersDivTblCertificateIssuersTableTrRow3TdCell1);
			}
		}
		#endregion
	}
}
