/*
 * Builds, on first use, part of the element tree for the administrative document template display
 * screen: the validation cell of row 6 and all of row 7 of the general information table, which
 * carries the time measurement label and dropdown, plus the markets and portals fieldset with its
 * one-row table. Each Initialize method builds its element only while the backing field is null,
 * sets Controller to this controller and ParentElement to its parent's field, and then builds its
 * children and adds them in order. A parent must assign its own field before calling child
 * initializers, because each child reads that field as its ParentElement. The dropdown reads
 * Model.CurrentAdministrativeDocumentTemplate and Model.TimeMeasurementList, and writes a node
 * identifier back onto the template's time measurement node.
 */
#region Namespaces

using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using  Fenlalio.CommonLibrary.Exceptions;
using  Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary;
using  Fenlalio.CommonLibrary.Extensions;
using  Fenlalio.CommonLibrary.MetaModels;
using  Fenlalio.CommonLibrary.Globalization;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;
using Fenlalio.CommonLibrary
.Globalization
;
using Fenlalio.CommonLibrary
.DocumentsManager
;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary
.Logging
;
using Fenlalio.CommonLibrary
.Configuration
;
using Fenlalio.CommonLibrary
.Exceptions
;
using Fenlalio.CommonLibrary
.MetaModels
;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.Receiver.Services.Contracts;

#endregion Namespaces

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated
		: CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel>
	{
		#region Methods

		/// <summary>
		/// Row 6's validation cell gets no children; it stays an empty cell with the Validation CSS
		/// class.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell3Element()
		{
			// The null check makes repeat calls, whether from the parent row or made directly,
			// return without building a second cell.
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3 == null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6_tdCell3",
						CssClass = "Validation",
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6,
					}
				;
			}
		}

		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7 == null)
			{
				// IsVisible is a delegate, so it is evaluated each time it is read rather than
				// once here. The row shows only while the current template's TimeMeasurement node
				// holds a non-null value.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
					{
						Controller = this,
						Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7",
						IsVisible = new DelegateValueWrapper<bool?>
							(() => !object.Equals(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.Value, null)),
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable,
					}
				;

				// Cells are added in display order: label, field, then validation. Each cell is
				// built after this row's field is assigned, so every cell gets this row as its
				// ParentElement.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells = new MVCViewTableCellCollection();
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell1Element();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1);
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell2Element();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2);
				InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell3Element();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3);
			}
		}

		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell1Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1 == null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell1",
						CssClass = "Label",
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7,
					}
				;

				// Building the label in this cell before the dropdown in cell 2 matters, because
				// the dropdown copies _lblTimeMeasurementLabel into its AssociatedLabel, which
				// would still be null if the dropdown were built first.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTimeMeasurementLabelElement();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1.ChildElements.Add(_lblTimeMeasurementLabel);
			}
		}

		public virtual void InitializeTimeMeasurementLabelElement()
		{
			if (_lblTimeMeasurementLabel == null)
			{
				// Adds the display screen's code to IncludedScreenCodes before the label that uses
				// one of its sentence codes is created.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay");

				// The label's sentence code and AssociatedElementId both name selTimeMeasurement,
				// the id given to the dropdown in cell 2.
				_lblTimeMeasurementLabel =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selTimeMeasurement")
					{
						Controller = this,
						Id = "lblTimeMeasurementLabel",
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1,
						AssociatedElementId = "selTimeMeasurement",
					}
				;
				_lblTimeMeasurementLabel.Text = new StringValueWrapper("Time Measurement:");

				// Only a format-style text gives the label a data-sentencevalues attribute. That
				// attribute is a JSON array with one object per inner value, whose text is always
				// empty and whose sentencecode is empty when the inner value is absent. For
				// example, two inner values where the second has no value give two objects, and
				// the second has an empty sentencecode.
				if (_lblTimeMeasurementLabel.Text is StringFormatValueWrapper stringFormatValueWrapper)
				{
					var values = new List<object>();

					foreach (var innerWrapper in stringFormatValueWrapper.Values)
						values.Add(new { text = string.Empty, sentencecode = innerWrapper.HasValue ? innerWrapper.Value : string.Empty });

					_lblTimeMeasurementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// The field cell holds only the time measurement dropdown.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell2Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2 == null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell2",
						CssClass = "Field",
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7,
					}
				;

				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTimeMeasurementElement();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2.ChildElements.Add(_selTimeMeasurement);
			}
		}

		public virtual void InitializeTimeMeasurementElement()
		{
			if (_selTimeMeasurement == null)
			{
				// One empty wrapper instance is shared by both HelpText and Title.
				var emptyLabel_00 = new StringValueWrapper("");

				// ValueNode is a delegate, so the template's TimeMeasurement node is read when the
				// dropdown needs it. ItemCreator makes one option per entry of
				// Model.TimeMeasurementList, with the enum member name as the text and its integer
				// as the value, so a member whose integer is 2 gets the value "2". Its sentence
				// code is the TimeMeasurement prefix plus that name. An option is Selected only
				// when the template's TimeMeasurement has a value equal to that entry.
				_selTimeMeasurement =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selTimeMeasurement")
					{
						Controller = this,
						Id = "selTimeMeasurement",
						Name = "selTimeMeasurement",
						ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement,
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2,
						HelpText = emptyLabel_00,
						Title = emptyLabel_00,
						LoadMSDropdownScript = false,
						DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.OpenDownDirection,
						ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TimeMeasurementValueNode, TimeMeasurementDataContract?>
						(
							Model.TimeMeasurementList,
							(itemTimeMeasurement) => new MVCViewOption("Community.Administrativedocuments.TimeMeasurement." + itemTimeMeasurement.Value.ToString())
							{
								Text = new StringValueWrapper(itemTimeMeasurement.Value.ToString()),
								Value = new StringValueWrapper(((int)itemTimeMeasurement.Value).ToString()),
								Selected = Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.Value.Equals(itemTimeMeasurement.Value),
							}
						),
					}
				;

				// Adds the screen code behind the option sentence codes built above.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.TimeMeasurement");
				// This is non-null only when the label was built first, as the Row7 Cell1
				// initializer does.
				_selTimeMeasurement.AssociatedLabel = _lblTimeMeasurementLabel;

				// A node identifier is attached only when a current template exists, its
				// TimeMeasurement node is not null, and that node is enabled. Otherwise the node's
				// NodeId is not touched here.
				if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement, null)
					&& Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.IsEnabled)
				{
					// The identifier repeats the dropdown's name, label text and sentence code so
					// the model node can be matched to this element.
					var nodeIdentifier_00 = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement);
					nodeIdentifier_00.Name = "selTimeMeasurement";
					nodeIdentifier_00.Label = new StringValueWrapper("Time Measurement:");
					nodeIdentifier_00.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.selTimeMeasurement");
					Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.NodeId = nodeIdentifier_00;
				}
			}
		}

		/// <summary>
		/// Row 7's validation cell, like row 6's, is created with no children.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell3Element()
		{
			if (_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3 == null)
			{
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell3",
						CssClass = "Validation",
						ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7,
					}
				;
			}
		}

		/// <summary>
		/// The markets and portals fieldset hangs under _tdCTC1, and its only child is the MNP
		/// table. The legend text is assigned after construction as a fixed English string.
		/// </summary>
		public virtual void InitializeCTC1MNPFieldSetElement()
		{
			if (_tdCTC1FdsMNPFieldSet == null)
			{
				_tdCTC1FdsMNPFieldSet =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet()
					{
						Controller = this,
						Id = "tdCTC1_fdsMNPFieldSet",
						ParentElement = _tdCTC1,
						SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.swMNP",
					}
				;

				_tdCTC1FdsMNPFieldSet.Legend = new StringValueWrapper("Markets & Portals Availability");

				_tdCTC1FdsMNPFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCTC1MNPFieldSetMNPTableElement();
				_tdCTC1FdsMNPFieldSet.ChildElements.Add(_tdCTC1FdsMNPFieldSetTblMNPTable);
			}
		}

		/// <summary>
		/// The table uses the Form CSS class and holds a single row.
		/// </summary>
		public virtual void InitializeCTC1MNPFieldSetMNPTableElement()
		{
			if (_tdCTC1FdsMNPFieldSetTblMNPTable == null)
			{
				_tdCTC1FdsMNPFieldSetTblMNPTable =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
					{
						Controller = this,
						Id = "tdCTC1_fdsMNPFieldSet_tblMNPTable",
						CssClass = "Form",
						ParentElement = _tdCTC1FdsMNPFieldSet,
					}
				;

				_tdCTC1FdsMNPFieldSetTblMNPTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCTC1MNPFieldSetMNPTableRow0Element();
				_tdCTC1FdsMNPFieldSetTblMNPTable.ChildElements.Add(_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0);
			}
		}

		public virtual void InitializeCTC1MNPFieldSetMNPTableRow0Element()
		{
			if (_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0 == null)
			{
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
					{
						Controller = this,
						Id = "tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0",
						ParentElement = _tdCTC1FdsMNPFieldSetTblMNPTable,
					}
				;

				// The row has one cell, which spans three columns, the same width as the three
				// cells that make up row 7 above.
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeCTC1MNPFieldSetMNPTableRow0Cell1Element();
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0.Cells.Add(_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1);
			}
		}

		public virtual void InitializeCTC1MNPFieldSetMNPTableRow0Cell1Element()
		{
			if (_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1 == null)
			{
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
					{
						Controller = this,
						Id = "tdCTC1_fdsMNPFieldSet_tblMNPTable_trRow0_tdCell1",
						ParentElement = _tdCTC1FdsMNPFieldSetTblMNPTableTrRow0,
						ColumnSpan = new IntValueWrapper(3),
					}
				;

				// The cell's only child is _divMNPD1. It is built after this cell's field is
				// assigned, so that field is already set while the div is being created.
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMNPD1Element();
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1.ChildElements.Add(_divMNPD1);
				_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		#endregion Methods
	}
}
