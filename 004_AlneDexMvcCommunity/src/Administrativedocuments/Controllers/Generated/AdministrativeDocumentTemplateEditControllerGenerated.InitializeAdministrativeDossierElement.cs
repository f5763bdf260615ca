/*
 * Lazily builds part of the view element tree for the administrative document template edit form:
 * the dossier select, the template name label and text box, and the table rows and cells that hold
 * them. Each Initialize method tests its backing field for null, creates the element once and sets
 * its ParentElement from a field that must already hold the container. Row and cell methods call
 * their children's initializers and then append the resulting fields, so the call order decides
 * both the visual order and which references already exist. When an input's model value node is
 * present and enabled, it receives a node identifier carrying the element name, label and sentence
 * code.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
	{

	
		/// <summary>
		/// Builds the dossier dropdown on first call; its ParentElement is read from the row 0,
		/// cell 2 field at this moment, so that cell must already be created.
		/// </summary>
		public virtual void InitializeAdministrativeDossierElement()
		{
		
			// The null guard makes later calls no-ops, so the element keeps the options and
			// settings built from the model on the first call.
			if (_selAdministrativeDossier == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both start blank.
				StringValueWrapper emptyWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so the dossier id is read from the current model each
				// time it is evaluated rather than copied now.
				this._selAdministrativeDossier = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selAdministrativeDossier") {Controller = this, Id = "selAdministrativeDossier", Name = "selAdministrativeDossier", ValueNode = () => { return Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId; }, ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2, HelpText = emptyWrapper, Title = emptyWrapper};
				_selAdministrativeDossier.LoadMSDropdownScript = false;
				_selAdministrativeDossier.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
				// Options come from Model.Dossiers, one per dossier node, each showing the dossier
				// name and carrying its Id as the value.
				_selAdministrativeDossier.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdministrativeDossierTemplateModelValueNode, AdministrativeDossierTemplateModel>(Model.Dossiers, new MVCViewOptionValueNodeCreator<AdministrativeDossierTemplateModelValueNode, AdministrativeDossierTemplateModel>(item => 
				{
					// An option is selected only when the template's dossier id has a value equal
					// to the item's id; for example, with current id 7 and dossiers 5 and 7, only
					// the option for 7 is selected, and with no id none is.
					return new MVCViewOption{
											   Text = item.Value.Name,
											   Value = item.Value.Id,
											   Selected = Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.Value.Equals(item.Value.Id.Value)
										   };
				}));
				// Setting the Associated Element					
				_selAdministrativeDossier.AssociatedLabel = _lblAdministrativeDossierLabel;
				// The node identifier is attached only when the template exists and its dossier id
				// node is non-null and enabled; otherwise the model node is left without a NodeId.
				if(Model.CurrentAdministrativeDocumentTemplate.HasValue
				   && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId != null   
				   && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.IsEnabled)
				{
					var tempNodeId = 
					new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId);
					tempNodeId.Name = "selAdministrativeDossier";				
					tempNodeId.Label = new StringValueWrapper("Administrative Dossier:");					
					// The sentence code repeats the select's constructor argument, tying the model
					// node to the same text entry as the element.
					tempNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selAdministrativeDossier");				
					Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.NodeId = tempNodeId;
				}
			}
		}

	
		/// <summary>
		/// Validation column for row 0; it is created with no child elements.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow0Cell3Element()
		{
		
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3 == null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3 = new MVCViewTableCell {Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0};
			}
		}

	
		/// <summary>
		/// Row 1 is created with its parent table field and a fresh cell collection, then gets its
		/// label, field and validation cells in that order.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Element()
		{
		
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1 == null)
			{
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1 = new MVCViewTableRow {Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable};
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The label cell goes first because the text box built by cell 2 copies the label
				// field into its AssociatedLabel, which would be null if the label did not exist
				// yet.
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell1Element();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1);
				
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell2Element();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2);
				
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell3Element();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3);
			}
		}

	
		/// <summary>
		/// Label column for row 1; its child collection must exist before the label is added to it.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell1Element()
		{
		
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1 == null)
			{
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1 = new MVCViewTableCell {Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1};
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeDocumentNameLabelElement();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1.ChildElements.Add(_lblDocumentNameLabel);
				
			}
		}

	
		/// <summary>
		/// Creates the template name label once and registers the screen code; AddIfNew keeps
		/// repeated registration from adding duplicates.
		/// </summary>
		public virtual void InitializeDocumentNameLabelElement()
		{
		
			if (_lblDocumentNameLabel == null)
			{
				this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
				// The label shares the text box's sentence code, and AssociatedElementId matches
				// the text box Id "txtDocumentName", linking the two.
				this._lblDocumentNameLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtDocumentName") {Controller = this, Id = "lblDocumentNameLabel", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1, AssociatedElementId = "txtDocumentName"};
				((MVCViewSpan)_lblDocumentNameLabel).Text = new StringValueWrapper("Template Name");
				// For a format wrapper, each format value is written into a data-sentencevalues
				// attribute as a JSON entry with an empty key.
				if (((MVCViewSpan)_lblDocumentNameLabel).Text is StringFormatValueWrapper)
				{
					var entriesList = new List<Object>();
					var formatValues = ((MVCViewSpan)_lblDocumentNameLabel).Text as StringFormatValueWrapper;
					foreach (var item in formatValues.Values)
					{
						// A value without content becomes an empty string, so values "A" and none
						// give entries with values "A" and "".
						entriesList.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty });
					}
					_lblDocumentNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(entriesList);
				}
			}
		}

	
		/// <summary>
		/// Field column for row 1; its ChildElements collection is created before the text box is
		/// appended.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell2Element()
		{
		
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2 == null)
			{
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2 = new MVCViewTableCell {Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1};
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeDocumentNameElement();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2.ChildElements.Add(_txtDocumentName);
				
			}
		}

	
		/// <summary>
		/// Creates the name text box once, with a maximum length of 300 characters.
		/// </summary>
		public virtual void InitializeDocumentNameElement()
		{
		
			if (_txtDocumentName == null)
			{
				StringValueWrapper emptyWrapper = new StringValueWrapper("");
				// Value is copied from the model name once at creation, while ValueNode reads the
				// name through the lambda each time it is evaluated.
				this._txtDocumentName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtDocumentName") {Controller = this, Id = "txtDocumentName", Name = "txtDocumentName", ValueNode = () => { return Model.CurrentAdministrativeDocumentTemplate.Value.Name; }, CssClass = "MVCViewTextBox", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2, HelpText = emptyWrapper, Title = emptyWrapper, Value= Model.CurrentAdministrativeDocumentTemplate.Value.Name, MaxLength = 300 };
				// Setting the Associated Element					
				_txtDocumentName.AssociatedLabel = _lblDocumentNameLabel;
				// As with the dossier select, the name node is tagged only when the template
				// exists and the node is non-null and enabled.
				if(Model.CurrentAdministrativeDocumentTemplate.HasValue
				   && Model.CurrentAdministrativeDocumentTemplate.Value.Name != null   
				   && Model.CurrentAdministrativeDocumentTemplate.Value.Name.IsEnabled)
				{
					var tempNodeId = 
					new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.Name);
					tempNodeId.Name = "txtDocumentName";				
					// The label text "Template Name" matches the text set on the visible label.
					tempNodeId.Label = new StringValueWrapper("Template Name");					
					tempNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.txtDocumentName");				
					Model.CurrentAdministrativeDocumentTemplate.Value.Name.NodeId = tempNodeId;
				}
			}
		}

	
		/// <summary>
		/// Validation column for row 1; like the row 0 validation cell it holds no child elements.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow1Cell3Element()
		{
		
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3 == null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3 = new MVCViewTableCell {Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1};
			}
		}

	
		/// <summary>
		/// Row 2 follows the row 1 pattern: a fresh cell collection and three cell initializers,
		/// each followed by adding whatever its field then holds.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Element()
		{
		
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2 == null)
			{
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2 = new MVCViewTableRow {Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow2", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable};
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells = new MVCViewTableCellCollection();
				
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell1Element();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1);
				
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell2Element();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2);
				
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow2Cell3Element();
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3);
			}
		}

	}

}
