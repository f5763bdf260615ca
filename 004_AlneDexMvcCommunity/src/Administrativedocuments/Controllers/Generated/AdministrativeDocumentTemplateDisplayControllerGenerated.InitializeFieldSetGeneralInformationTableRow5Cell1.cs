/*
 * Builds, on first use, the view elements for rows 5 and 6 of the general information table: per
 * row, a label cell, a field cell holding a Yes/No radio button group, and an empty validation
 * cell. Each Initialize method creates its element only while its backing field is still null, so
 * repeated calls reuse the same instance. Each parent method creates its cell or row, calls the
 * child's initializer, then adds the child field to its collection, so the child must exist before
 * the add. Labels and radio groups are linked through AssociatedElementId and AssociatedLabel. The
 * radio groups bind to ValidationTime and Periodicity on the model's current template.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
	{
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell1Element()
		{
			// The null check makes this method idempotent, so a second call neither rebuilds the
			// cell nor adds the label to ChildElements twice.
			if (object.ReferenceEquals(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1, null))
			{
				// ParentElement is read from the row 5 field at this moment, so the row should
				// already be built for the link to be set; the empty ChildElements collection is
				// what the label is added to below.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5_tdCell1", CssClass = "Label", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
					// The label must be initialized before the Add on the next line, otherwise the
					// field would still be null when it is added.
					InitializeValidationTimeLabelElement();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1.ChildElements.Add(_lblValidationTimeLabel);
			}
		}
		
		public virtual void InitializeValidationTimeLabelElement()
		{
			if (object.ReferenceEquals(_lblValidationTimeLabel, null))
			{
				// Records the screen code in IncludedScreenCodes; every label initializer here
				// records the same code, so the same call is made once per label.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
				// The constructor argument is the sentence code for the label, and Text holds the
				// literal fallback wording; AssociatedElementId equals the Id given to the
				// validation time radio group, which ties the label to that control.
				_lblValidationTimeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgValidationTime") { Controller = this, Id = "lblValidationTimeLabel", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1, AssociatedElementId = "rdbgValidationTime", Text = new StringValueWrapper("Document has Validation Time?") };
				// The branch runs only when Text is a StringFormatValueWrapper; the label's Text
				// was assigned a StringValueWrapper just above.
				if (_lblValidationTimeLabel.Text is StringFormatValueWrapper)
				{
					// Builds one entry per format value with an always empty token, and an empty
					// string where a value is missing; two values "a" and one without a value give
					// [{token:"",value:"a"},{token:"",value:""}], serialized into the
					// data-sentencevalues attribute.
					List<object> mVCCustomDataAttributeValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_lblValidationTimeLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueObject in stringFormatWrapper.Values)
						mVCCustomDataAttributeValues.Add(new { token = string.Empty, value = valueObject.HasValue ? valueObject.Value : string.Empty });
					_lblValidationTimeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mVCCustomDataAttributeValues);
				}
			}
		}
		
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell2Element()
		{
			if (object.ReferenceEquals(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2, null))
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5_tdCell2", CssClass = "Field", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
					// The radio group is built here and added as the only child of the field cell.
					InitializeValidationTimeElement();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2.ChildElements.Add(_rdbgValidationTime);
			}
		}
		
		public virtual void InitializeValidationTimeElement()
		{
			if (object.ReferenceEquals(_rdbgValidationTime, null))
			{
				// One empty wrapper instance is shared as both HelpText and Title.
				StringValueWrapper viewHelpText = new StringValueWrapper("");
// The constructor takes the false-text sentence code; ValueNode is a lambda, so the model is read
// each time it is invoked rather than once here, and the group follows later changes to the
// current template.
this._rdbgValidationTime = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgValidationTimeFalseText") { Controller = this, Id = "rdbgValidationTime", Name = "rdbgValidationTime", ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime, ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2, HelpText = viewHelpText, Title = viewHelpText };
// Reads the label field as it is now, so the label initializer should run first for this link to
// be non-null.
_rdbgValidationTime.AssociatedLabel = _lblValidationTimeLabel;
// The boolean creator receives the ValidationTime node evaluated immediately, unlike ValueNode,
// along with Yes/No texts and their sentence codes. The node identifier is attached only when a
// template is present, its ValidationTime node is non-null, and that node is enabled; otherwise
// the node's NodeId is left as it was.
_rdbgValidationTime.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgValidationTime, Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime, trueString: new StringValueWrapper("Yes"), falseString: new StringValueWrapper("No"), trueSentenceCode: "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgValidationTimeTrueText", falseSentenceCode: "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgValidationTimeFalseText");if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime, null) && Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime.IsEnabled)
{
// The identifier's Name matches the radio group's Id and carries the same label text and sentence
// code as the label, linking the model node back to this element.
MVCViewElementNodeIdentifier nodeId_rdbgValidationTime = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime) { Name = "rdbgValidationTime", Label = new StringValueWrapper("Document has Validation Time?"), SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgValidationTime") };
Model.CurrentAdministrativeDocumentTemplate.Value.ValidationTime.NodeId = nodeId_rdbgValidationTime;
}
			}
		}
		
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow5Cell3Element()
		{
			if (object.ReferenceEquals(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3, null))
			{
				// The validation cell gets no ChildElements collection, unlike the label and field
				// cells, so it starts with no children.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow5_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 };
			}
		}
		
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Element()
		{
			if (object.ReferenceEquals(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6, null))
			{
				// Row 6 is parented to the table field and starts with an empty cell collection
				// that the three cells below fill.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6 = new MVCViewTableRow() { Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable, Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };
					// Cells are added in the order label, field, validation, which sets their
					// column order in the row; each initializer runs right before its Add so the
					// field is set when added.
					InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell1Element();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1);
					InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell2Element();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2);
					InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell3Element();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3);
			}
		}
		
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell1Element()
		{
			if (object.ReferenceEquals(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1, null))
			{
				// Same pattern as row 5: a Label-class cell whose only child is the periodicity
				// label.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6_tdCell1", CssClass = "Label", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
					InitializePeriodicityLabelElement();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1.ChildElements.Add(_lblPeriodicityLabel);
			}
		}
		
		public virtual void InitializePeriodicityLabelElement()
		{
			if (object.ReferenceEquals(_lblPeriodicityLabel, null))
			{
				// Same screen code as the validation time label.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");
				// AssociatedElementId points at the periodicity radio group's Id, and the parent
				// is the row 6 label cell.
				_lblPeriodicityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgPeriodicity") { Controller = this, Id = "lblPeriodicityLabel", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1, AssociatedElementId = "rdbgPeriodicity", Text = new StringValueWrapper("Document has Periodicity?") };
				// Same serialization as for the validation time label: one empty-token entry per
				// format value, with missing values written as empty strings.
				if (_lblPeriodicityLabel.Text is StringFormatValueWrapper)
				{
					List<object> mVCCustomDataAttributeValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_lblPeriodicityLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueObject in stringFormatWrapper.Values)
						mVCCustomDataAttributeValues.Add(new { token = string.Empty, value = valueObject.HasValue ? valueObject.Value : string.Empty });
					_lblPeriodicityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mVCCustomDataAttributeValues);
				}
			}
		}
		
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell2Element()
		{
			if (object.ReferenceEquals(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2, null))
			{
				// Field-class cell whose only child is the periodicity radio group.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6_tdCell2", CssClass = "Field", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
					InitializePeriodicityElement();
					_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2.ChildElements.Add(_rdbgPeriodicity);
			}
		}
		
		public virtual void InitializePeriodicityElement()
		{
			if (object.ReferenceEquals(_rdbgPeriodicity, null))
			{
				StringValueWrapper viewHelpText = new StringValueWrapper("");
// Mirrors the validation time group, bound lazily to Periodicity on the current template, with the
// shared empty wrapper as help text and title.
this._rdbgPeriodicity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgPeriodicityFalseText") { Controller = this, Id = "rdbgPeriodicity", Name = "rdbgPeriodicity", ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity, ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2, HelpText = viewHelpText, Title = viewHelpText };
// Depends on the periodicity label having been initialized first for this link to be non-null.
_rdbgPeriodicity.AssociatedLabel = _lblPeriodicityLabel;
// Yes/No items use the periodicity sentence codes. The identifier is attached only when the
// template is present and its Periodicity node is non-null and enabled.
_rdbgPeriodicity.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgPeriodicity, Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity, trueString: new StringValueWrapper("Yes"), falseString: new StringValueWrapper("No"), trueSentenceCode: "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgPeriodicityTrueText", falseSentenceCode: "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgPeriodicityFalseText");if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity, null) && Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.IsEnabled)
{
// Name matches the group's Id so the periodicity node can be traced to this element.
MVCViewElementNodeIdentifier nodeId_rdbgPeriodicity = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity) { Name = "rdbgPeriodicity", Label = new StringValueWrapper("Document has Periodicity?"), SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.rdbgPeriodicity") };
Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.NodeId = nodeId_rdbgPeriodicity;
}
// Only the periodicity group, not the validation time group, gets this Enter key trigger; it is
// built from GetId("rdbgPeriodicity") and added to OnKeyPress every time the group is first
// created.
_rdbgPeriodicity.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("rdbgPeriodicity")));
			}
		}
	}
}
