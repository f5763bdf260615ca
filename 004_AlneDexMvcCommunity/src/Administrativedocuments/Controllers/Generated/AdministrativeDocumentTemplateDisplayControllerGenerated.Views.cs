/*
 * Builds, on demand, part of the element tree of a display view for an administrative document
 * template: rows and cells of a general information table, a dossier drop-down, and a template
 * name label and text box. Each Initialize method creates its element only while its backing field
 * is still null, so a repeated call changes nothing and never adds a child twice. A row
 * initializer first assigns its field, then calls its cell initializers in column order and adds
 * each cell; a cell initializer does the same for the control it holds, and that control's
 * ParentElement reads the field just set. Input controls bind to
 * Model.CurrentAdministrativeDocumentTemplate and, when the bound node is enabled, give that node
 * an identifier pointing back to the control.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#region Base Class Generated

	public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated: CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
	{
		#region Views

		/// <summary>
		/// Builds the dossier drop-down once. Options come from Model.Dossiers, one per item, with
		/// the item's Name as text and its Id as value. An option is selected only when the
		/// template's dossier id has a value equal to that item's Id, so with no dossier chosen
		/// every option is unselected.
		/// </summary>
		virtual public void InitializeAdministrativeDossierElement()
		{
			// The condition reads the field. Inside the block, the local of the same name declared
			// below shadows it, which is why the field is later set through _this.
			if (_selAdministrativeDossier is null)
			{
				// One empty wrapper is shared as both HelpText and Title.
				StringValueWrapper _ = new StringValueWrapper("");
			AdministrativeDocumentTemplateDisplayControllerGenerated _this = this;
			// ValueNode and the Selected test are lambdas, so the template is read when they are
			// invoked, not here. Model.Dossiers, by contrast, is handed to the option creator at
			// this point.
			MVCViewSelect _selAdministrativeDossier = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selAdministrativeDossier") {
				Controller = this,
				Id = "selAdministrativeDossier",
				Name = "selAdministrativeDossier",
				ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId,
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2,
				HelpText = _,
				Title = _,
				LoadMSDropdownScript = false,
				DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
				ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdministrativeDossierTemplateModelValueNode, AdministrativeDossierTemplateModel>(Model.Dossiers, new MVCViewOptionValueNodeCreator<AdministrativeDossierTemplateModelValueNode, AdministrativeDossierTemplateModel>((item) => new MVCViewOption {
					Text = item.Value.Name,
					Value = item.Value.Id,
					Selected = Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.Value.Equals(item.Value.Id.Value)
				}))
			};
			// Copies the local into the field. Without this the null check above would stay true,
			// and each call would build a new drop-down.
			_this._selAdministrativeDossier = _selAdministrativeDossier;
			// Takes whatever _lblAdministrativeDossierLabel holds at this moment, so that label
			// must be initialized before this method runs or the link is null.
			_selAdministrativeDossier.AssociatedLabel = _lblAdministrativeDossierLabel;
			// The identifier is attached only when a template is present and its dossier id node
			// exists and is enabled. Otherwise the node's NodeId is left as it was.
			if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId, null) && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.IsEnabled)
			{
				MVCViewElementNodeIdentifier _selAdministrativeDossierIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId);
				_selAdministrativeDossierIdentifier.Name = "selAdministrativeDossier";
				_selAdministrativeDossierIdentifier.Label = new StringValueWrapper("Administrative Dossier:");
				_selAdministrativeDossierIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selAdministrativeDossier");
				// Links the model node back to this control by element name, label text and
				// sentence code.
				Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.NodeId = _selAdministrativeDossierIdentifier;
			}
			}
		}

		/// <summary>
		/// Third column of row 0, styled for validation output. No child collection is created for
		/// it in this initializer.
		/// </summary>
		virtual public void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell3Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3 is null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3 = new MVCViewTableCell() {
				Controller = this,
				Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell3",
				CssClass = "Validation",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0
			};
			}
		}

		virtual public void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1 is null)
			{
				// The row is stored in its field before the cell initializers run, because each
				// cell uses this field as its ParentElement.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1 = new MVCViewTableRow() {
				Controller = this,
				Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable,
				Cells = new MVCViewTableCellCollection()
			};
			// Cells are added in column order: label, field, validation. This order also makes the
			// label exist before the text box, which reads _lblDocumentNameLabel for its
			// AssociatedLabel.
			InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell1Element();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1);
			InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell2Element();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2);
			InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell3Element();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Label column of row 1. The cell is stored before InitializeDocumentNameLabelElement
		/// runs, because the label reads it as its parent.
		/// </summary>
		virtual public void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell1Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1 is null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1 = new MVCViewTableCell() {
				Controller = this,
				Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1_tdCell1",
				CssClass = "Label",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			InitializeDocumentNameLabelElement();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1.ChildElements.Add(_lblDocumentNameLabel);
			}
		}

		virtual public void InitializeDocumentNameLabelElement()
		{
			if (_lblDocumentNameLabel is null)
			{
				#region for DocumentNameLabel cell static text value
			// Records this view's screen code in IncludedScreenCodes. The label's sentence code
			// below starts with the same code.
			IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
			// AssociatedElementId equals the Id of the text box built in
			// InitializeDocumentNameElement, and both controls use the same sentence code.
			_lblDocumentNameLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtDocumentName") {
				Controller = this,
				Id = "lblDocumentNameLabel",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1,
				AssociatedElementId = "txtDocumentName"
			};
				_lblDocumentNameLabel.Text = new StringValueWrapper("Template Name");
				// This branch runs only when Text holds a format wrapper. Each format value
				// becomes an object with an empty format and its value, or an empty string if it
				// has none. For example, values "A" and one without a value give
				// [{format:"",value:"A"},{format:"",value:""}], stored in data-sentencevalues.
				if (_lblDocumentNameLabel.Text is StringFormatValueWrapper)
				{
					List<object> jsonList = new List<object>();
					StringFormatValueWrapper formatValue = _lblDocumentNameLabel.Text as StringFormatValueWrapper;
					foreach (var value in formatValue.Values)
					{
						jsonList.Add(new
						{
							format = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_lblDocumentNameLabel.Attributes["data-sentencevalues"] = jsonList.SerializeToHtmlAttribute();
				}

				#endregion
			}
		}

		/// <summary>
		/// Field column of row 1. InitializeDocumentNameElement reads this cell as the text box's
		/// parent.
		/// </summary>
		virtual public void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell2Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2 is null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2 = new MVCViewTableCell() {
				Controller = this,
				Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1_tdCell2",
				CssClass = "Field",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			InitializeDocumentNameElement();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2.ChildElements.Add(_txtDocumentName);
			}
		}

		/// <summary>
		/// Builds the template name text box once, with the same shadowing local and _this
		/// assignment as the dossier drop-down.
		/// </summary>
		virtual public void InitializeDocumentNameElement()
		{
			if (_txtDocumentName is null)
			{
				StringValueWrapper _ = new StringValueWrapper("");
			AdministrativeDocumentTemplateDisplayControllerGenerated _this = this;
			// Value is read from the model right away, while ValueNode stays a lambda evaluated
			// later. MaxLength limits the input to 300 characters.
			MVCViewTextBox _txtDocumentName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtDocumentName") {
				Controller = this,
				Id = "txtDocumentName",
				Name = "txtDocumentName",
				ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.Name,
				CssClass = "MVCViewTextBox",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2,
				HelpText = _,
				Title = _,
				Value = Model.CurrentAdministrativeDocumentTemplate.Value.Name,
				MaxLength = 300
			};
			// Stores the local in the field so the null check above stops later calls from
			// rebuilding the text box.
			_this._txtDocumentName = _txtDocumentName;
			_txtDocumentName.AssociatedLabel = _lblDocumentNameLabel;
			// Same rule as for the dossier: the identifier is set only for a present template
			// whose name node exists and is enabled.
			if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.Name, null) && Model.CurrentAdministrativeDocumentTemplate.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier _txtDocumentNameIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.Name);
				_txtDocumentNameIdentifier.Name = "txtDocumentName";
				// Repeats the label text set on _lblDocumentNameLabel, so a change to one should
				// be made to both.
				_txtDocumentNameIdentifier.Label = new StringValueWrapper("Template Name");
				_txtDocumentNameIdentifier.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtDocumentName");
				Model.CurrentAdministrativeDocumentTemplate.Value.Name.NodeId = _txtDocumentNameIdentifier;
			}
			}
		}

		/// <summary>
		/// Validation column of row 1, created without a child collection, like the one in row 0.
		/// </summary>
		virtual public void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell3Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3 is null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3 = new MVCViewTableCell() {
				Controller = this,
				Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1_tdCell3",
				CssClass = "Validation",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1
			};
			}
		}

		virtual public void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2 is null)
			{
				// Same pattern as row 1: the row field is set first, because its three cells read
				// it as their parent. The cells are then built and added in column order.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2 = new MVCViewTableRow() {
				Controller = this,
				Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2",
				ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable,
				Cells = new MVCViewTableCellCollection()
			};
			InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell1Element();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1);
			InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell2Element();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2);
			InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell3Element();
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3);
			}
		}

	#endregion
	}
	#endregion
}
