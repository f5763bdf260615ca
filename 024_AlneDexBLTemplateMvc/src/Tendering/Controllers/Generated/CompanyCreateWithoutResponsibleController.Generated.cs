/*
 * Builds, on demand, the view elements for a company identification table: a row with a
 * document-type label, select list and validation cell, and a second row with a fiscal ID label,
 * VAT text box and validation cell. Each Initialize method creates its element only while the
 * backing field is still null, sets its ParentElement from the parent's field, then calls the
 * initializers of its children and adds them in display order. A parent must be built before its
 * children, or their ParentElement stays null. The select reads the model's company and
 * document-type list, and links itself to the type-of-document label.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.Common.Attributes;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Severity;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewRendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BI.MVC.Flow;
using Fenlalio.CommonLibrary.BI.MVC.Models;
using Fenlalio.CommonLibrary.Exceptions;

using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
	{
		/// <summary>
		/// Every element field starts null, and each Initialize method treats null as "not built
		/// yet". This makes repeated calls no-ops, so a field can be pre-set to replace the
		/// generated element.
		/// </summary>
		protected MVCViewTable _fdsCompanyIdentificationAreaTblCompanyIdentificationTable = null;
		protected MVCViewTableRow _trRowTypeOfDocument = null;
		protected MVCViewTableCell _trRowTypeOfDocumentTdCellLabel = null;
		protected MVCViewLabel _lblTypeOfDocumentLabel = null;
		protected MVCViewTableCell _trRowTypeOfDocumentTdCell2 = null;
		protected MVCViewSelect _selTypeOfDocument = null;
		protected MVCViewTableCell _trRowTypeOfDocumentTdCell3 = null;
		protected MVCViewTableRow _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2 = null;
		protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1 = null;
		protected MVCViewLabel _lblVATGen = null;
		protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2 = null;
		protected MVCViewTextBox _txtCompanyVat = null;
		protected MVCViewTableCell _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3 = null;
		/// <summary>
		/// Builds the label for the document-type select, using the same default string for help
		/// text, title and text; AssociatedElementId ties it to "selTypeOfDocument".
		/// </summary>
		public virtual void InitializeTypeOfDocumentLabelElement()
		{
			if (_lblTypeOfDocumentLabel == null)
			{
				var defaultTitle = new StringValueWrapper(@"Company Identifier Type");
				_lblTypeOfDocumentLabel = new MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblTypeOfDocumentLabel")
				{
					Controller = this,
					Id = "lblTypeOfDocumentLabel",
					ParentElement = _trRowTypeOfDocumentTdCellLabel,
					HelpText = defaultTitle,
					Title = defaultTitle,
					Text = defaultTitle,
					AssociatedElementId = "selTypeOfDocument",
				};
				// This runs only when the label text is a format wrapper. Each format value
				// becomes an object with an empty paramInitializer and its value, or an empty
				// string when it has none. The list is serialized into the data-sentencevalues
				// HTML attribute so the page can fill the sentence parameters.
				if (_lblTypeOfDocumentLabel.Text is StringFormatValueWrapper wrapper)
				{
					List<object> values = new List<object>();
					foreach (var value in wrapper.Values)
					{
						values.Add(new
						{
							paramInitializer = string.Empty,
							value = (value.HasValue ? value.Value : string.Empty)
						});
					}
					_lblTypeOfDocumentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		/// <summary>
		/// Builds the "Field" cell of the document-type row and puts the select inside it. The
		/// cell's child collection must exist before the select is added.
		/// </summary>
		public virtual void InitializeRowTypeOfDocumentCell2Element()
		{
			if (_trRowTypeOfDocumentTdCell2 == null)
			{
				_trRowTypeOfDocumentTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowTypeOfDocument_tdCell2",
					CssClass = "Field",
					ParentElement = _trRowTypeOfDocument,
				};
				_trRowTypeOfDocumentTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTypeOfDocumentElement();
				_trRowTypeOfDocumentTdCell2.ChildElements.Add(_selTypeOfDocument);
			}
		}
		/// <summary>
		/// Builds the document-type dropdown. ValueNode is a lambda, so the current
		/// TypeOfDocumentId is read each time the value is needed. Model.TypeOfDocumentsList,
		/// however, is read once, here, when the item creator is built.
		/// </summary>
		public virtual void InitializeTypeOfDocumentElement()
		{
			if (_selTypeOfDocument == null)
			{
				var defaultTitle = new StringValueWrapper(@"");
				_selTypeOfDocument = new MVCViewSelect("BusinessLine.Tendering.CompanyCreateWithoutResponsible.selTypeOfDocument")
				{
					Controller = this,
					Id = "selTypeOfDocument",
					Name = "selTypeOfDocument",
					ValueNode = () =>
					{
						return Model.Company.Value.TypeOfDocumentId;
					}
					,
					ParentElement = _trRowTypeOfDocumentTdCell2,
					HelpText = defaultTitle,
					Title = defaultTitle,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.AutoDetect,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfDocumentItemModelValueNode, TypeOfDocumentItemModel>(Model.TypeOfDocumentsList,
						new MVCViewOptionValueNodeCreator<TypeOfDocumentItemModelValueNode, TypeOfDocumentItemModel>(item =>
						{
							// Maps each list item to an option using its Description and Id. The
							// option is selected only when the company has a TypeOfDocumentId
							// equal to that item's Id. For example, with TypeOfDocumentId 3 and
							// items 1 and 3, only the second option is selected.
							return new MVCViewOption(null)
							{
								Text = item.Value.Description,
								Value = item.Value.Id,
								Selected = (Model.Company.Value.TypeOfDocumentId.HasValue && Model.Company.Value.TypeOfDocumentId.Value.Equals(item.Value.Id.Value))
							};

						})),
				};
				// Uses whatever the label field holds at this moment, so the label must be
				// initialized first for the link to be set.
				_selTypeOfDocument.AssociatedLabel = _lblTypeOfDocumentLabel;
				// The node identifier is attached only when there is a company, its
				// TypeOfDocumentId node exists and is enabled. The identifier gives that model
				// node the select's name, label text and sentence code.
				if ((Model.Company.HasValue && Model.Company.Value.TypeOfDocumentId != null && Model.Company.Value.TypeOfDocumentId.IsEnabled))
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.Company.Value.TypeOfDocumentId);
					nodeId.Name = "selTypeOfDocument";
					nodeId.Label = new StringValueWrapper(@"Company Identifier Type");
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblTypeOfDocumentLabel");
					Model.Company.Value.TypeOfDocumentId.NodeId = nodeId;
				}


			}
		}
		/// <summary>
		/// The document-type row's third cell, with the "Validation" CSS class and no child
		/// elements added here.
		/// </summary>
		public virtual void InitializeRowTypeOfDocumentCell3Element()
		{
			if (_trRowTypeOfDocumentTdCell3 == null)
			{
				_trRowTypeOfDocumentTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowTypeOfDocument_tdCell3",
					CssClass = "Validation",
					ParentElement = _trRowTypeOfDocument,
				};
			}
		}
		/// <summary>
		/// Builds the second table row and adds its three cells in order: label, field, validation.
		/// Each cell initializer runs after the row exists, so the cells receive this row as their
		/// parent.
		/// </summary>
		public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Element()
		{
			if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2 == null)
			{
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow2",
					ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTable,
				};
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Cell1Element();
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1);
				InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Cell2Element();
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2);
				InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Cell3Element();
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2.Cells.Add(_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell3);

			}
		}
		/// <summary>
		/// Builds the "Label" cell of the second row and places the fiscal ID label in it.
		/// </summary>
		public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Cell1Element()
		{
			if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1 == null)
			{
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2,
				};
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVATGenElement();
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1.ChildElements.Add(_lblVATGen);
			}
		}
		/// <summary>
		/// Builds the fiscal ID label, bound to "txtCompanyVat", in the same way as the
		/// document-type label.
		/// </summary>
		public virtual void InitializeVATGenElement()
		{
			if (_lblVATGen == null)
			{
				var defaultTitle = new StringValueWrapper(@"Fiscal ID");
				_lblVATGen = new MVCViewLabel("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblVATGen")
				{
					Controller = this,
					Id = "lblVATGen",
					ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell1,
					HelpText = defaultTitle,
					Title = defaultTitle,
					Text = defaultTitle,
					AssociatedElementId = "txtCompanyVat",
				};
				// Same sentence-value serialization as the document-type label: values that have
				// none become empty strings in data-sentencevalues.
				if (_lblVATGen.Text is StringFormatValueWrapper wrapper)
				{
					List<object> values = new List<object>();
					foreach (var value in wrapper.Values)
					{
						values.Add(new
						{
							paramInitializer = string.Empty,
							value = (value.HasValue ? value.Value : string.Empty)
						});
					}
					_lblVATGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		/// <summary>
		/// Builds the "Field" cell of the second row and adds the VAT text box after
		/// InitializeCompanyVatElement has run, so whatever that call leaves in _txtCompanyVat is
		/// what gets added.
		/// </summary>
		public virtual void InitializeCompanyIdentificationAreaCompanyIdentificationTableRow2Cell2Element()
		{
			if (_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2 == null)
			{
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCompanyIdentificationArea_tblCompanyIdentificationTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2,
				};
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCompanyVatElement();
				_fdsCompanyIdentificationAreaTblCompanyIdentificationTableTrRow2TdCell2.ChildElements.Add(_txtCompanyVat);
			}
		}
	}
}
