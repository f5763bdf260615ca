/*
 * Builds, on first use, the part of the template edit screen that asks whether a document has
 * periodicity and, on the row below, how its time is measured. Each Initialize method creates its
 * element only while the backing field is still null, so repeated calls return to the same
 * instance. Container initializers assign their own field first and then call the child
 * initializers, so each child can read its parent's field as ParentElement. The periodicity radio
 * group and the time measurement select are both bound to the model's
 * CurrentAdministrativeDocumentTemplate. A click on the radio group posts back to
 * AdaptToPeriodicity, and the row-7 visibility delegate then reads the updated periodicity value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Resources;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
	public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel> {
		#region Properties
		#region Screen Elements
		#region Radio Buttons
		/// <summary>
		/// Creates the yes/no periodicity radio group in cell 2 of row 6, binds it to the
		/// template's Periodicity node and wires its postback, item creator and node identifier.
		/// </summary>
		public virtual void InitializePeriodicityElement() {
			if (this._rdbgPeriodicity == null) {
				StringValueWrapper voidedValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the Periodicity node is looked up each time the
                // element reads it rather than once here; HelpText and Title share one empty
                // wrapper.
                _rdbgPeriodicity = new MVCViewRadioButtonGroup("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgPeriodicityFalseText") {
                    Controller = (MVCControllerBase)this, 
					Id = "rdbgPeriodicity",
					Name = "rdbgPeriodicity",
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity,
					ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2,
					HelpText = voidedValue, 
					Title = voidedValue
				};
				// Stores whatever _lblPeriodicityLabel holds right now, so the label has to be
				// created before this runs for the link to be set.
				_rdbgPeriodicity.AssociatedLabel = _lblPeriodicityLabel;
				// An Ajax postback to AdaptToPeriodicity that submits the form and blocks it while
				// the request runs, so the server sees the newly chosen value before other input
				// is possible.
				_rdbgPeriodicity.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "AdaptToPeriodicity", UseAjax = true, BlockForm = true } );
				// Two radio items come from the boolean node: "Yes" with the true-text sentence
				// code and "No" with the false-text one.
				_rdbgPeriodicity.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPeriodicity, Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgPeriodicityTrueText", "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgPeriodicityFalseText");
				// A node identifier is attached only when a template is present, its Periodicity
				// node is non-null and that node is enabled; otherwise the node keeps whatever
				// NodeId it already had.
				if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity, null) && Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.IsEnabled) {
					var periodicityAdministrativeDocumentTemplateNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity);
					periodicityAdministrativeDocumentTemplateNodeId.Name = "rdbgPeriodicity";
					periodicityAdministrativeDocumentTemplateNodeId.Label = new StringValueWrapper("Document has Periodicity?");
					periodicityAdministrativeDocumentTemplateNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgPeriodicity");
					// The identifier ties the model node to the "rdbgPeriodicity" element name,
					// its label and its sentence code, which lets later handling point back from
					// the node to this control.
					Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.NodeId = periodicityAdministrativeDocumentTemplateNodeId;
				}
				// Pressing Enter on the group raises the form's enter-key trigger, keyed by the
				// element id resolved through GetId.
				this._rdbgPeriodicity.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("rdbgPeriodicity")));
				// Passes the radio group to GetServiceActionConfiguration with the same
				// AdaptToPeriodicity action the click trigger posts to.
				this.GetServiceActionConfiguration(new List<string>() { "AdministrativeDocumentTemplateEdit.AdaptToPeriodicity" }, this._rdbgPeriodicity);
			}
		}

		#endregion

		#region Divs

		/// <summary>
		/// Builds the third cell of row 6 with the "Validation" CSS class and no children, attached
		/// to the row-6 field as its parent.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow6Cell3Element() {
			if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3 == null) {
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3 = new MVCViewTableCell((string)null) {
                    Controller = (MVCControllerBase)this, 
					Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow6_tdCell3", CssClass = "Validation", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6
				};
			}
		}
		#endregion

		#region Tables

		/// <summary>
		/// Builds row 7, which holds the time measurement label, select and a third cell, and is
		/// shown only while periodicity is set.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Element() {
			if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7 == null) {
                // IsVisible wraps a delegate, so visibility is evaluated each time it is read:
                // Periodicity true shows the row, false hides it, and a null value gives a null
                // bool?.
                _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7 = new MVCViewTableRow((string)null) {
                    Controller = (MVCControllerBase)this, 
					Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7", IsVisible = (new DelegateValueWrapper<bool?>(() => Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.Value)),                    ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable
				};
				// The row is assigned before its cells are built, so each cell initializer finds a
				// non-null parent; cells are added in order 1, 2, 3, which is their column order.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells = new MVCViewTableCellCollection();
				this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell1Element();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1);
				this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell2Element();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2);
				this.InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell3Element();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7.Cells.Add(_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3);
			}
		}

		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell1Element() {
			if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1 == null) {
				// The label cell uses the "Label" CSS class and takes row 7 as its parent.
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1 =
					new MVCViewTableCell((string)null) {
                        Controller = (MVCControllerBase)this, 
										Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell1",
										CssClass = "Label",
										ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7
									};
				// The child collection must exist before the Add below; if the label was already
				// created elsewhere, its initializer skips and the existing instance is added.
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTimeMeasurementLabelElement();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1.ChildElements.Add(_lblTimeMeasurementLabel);
			}
		}
		#endregion

		#region Labels

		public virtual void InitializeTimeMeasurementLabelElement() {
			if (this._lblTimeMeasurementLabel == null) {
				// Registers this screen's code in IncludedScreenCodes; AddIfNew leaves the list
				// unchanged when another initializer has already added it.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
				// The constructor receives the sentence code of the select, and
				// AssociatedElementId points the label at "selTimeMeasurement".
				this._lblTimeMeasurementLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selTimeMeasurement") {
                    Controller = (MVCControllerBase)this, 
					Id = "lblTimeMeasurementLabel",
					ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1,
					AssociatedElementId = "selTimeMeasurement",
				};
				// The fixed English text is a plain StringValueWrapper.
				this._lblTimeMeasurementLabel.Text = new StringValueWrapper("Time Measurement:");
				// When Text is a format wrapper, each format value is written out with an empty
				// TemplateId, and a value without content becomes an empty string.
				if (_lblTimeMeasurementLabel.Text is StringFormatValueWrapper) {
					List<object> values = new List<object>();
					foreach (var value in ((StringFormatValueWrapper)_lblTimeMeasurementLabel.Text).Values) {
						values.Add(new {
							TemplateId = String.Empty,
							Value = value.HasValue ? value.Value : String.Empty
						});
					}
					// The collected values are serialized by JsonHelper into the
					// data-sentencevalues HTML attribute of the label.
					_lblTimeMeasurementLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		#endregion

		#region Divs

		/// <summary>
		/// The field cell uses the "Field" CSS class; its collection is created before the select
		/// initializer runs, and the select is added after it.
		/// </summary>
		public virtual void InitializeCTC1GeneralInformationFieldSetGeneralInformationTableRow7Cell2Element() {
			if (this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2 == null) {
				this._tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2 = new MVCViewTableCell((string)null) {
                    Controller = (MVCControllerBase)this, 
					Id = "tdCTC1_fdsGeneralInformationFieldSet_tblGeneralInformationTable_trRow7_tdCell2", CssClass = "Field", ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7
				};
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTimeMeasurementElement();
				_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2.ChildElements.Add(_selTimeMeasurement);
			}
		}
		#endregion

		#region Combos
		/// <summary>
		/// Initializes the TimeMeasurement element.
		/// </summary>
		public virtual void InitializeTimeMeasurementElement() {
			// Creates the select only once; the options come from Model.TimeMeasurementList, with
			// each item turned into an option by the lambda.
			if (this._selTimeMeasurement == null) {
				StringValueWrapper voidedValue = new StringValueWrapper("");
                // For an item whose enum value casts to 2, the option gets Value "2", Text set to
                // the enum's name and sentence code
                // "Community.Administrativedocuments.TimeMeasurement." followed by that name. It
                // is marked Selected only when the template has a TimeMeasurement that equals the
                // item.
                _selTimeMeasurement = new MVCViewSelect("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selTimeMeasurement") {
                    Controller = (MVCControllerBase)this, 
					Id = "selTimeMeasurement", 
					Name = "selTimeMeasurement", 
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement,
					ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2, 
					HelpText = voidedValue, 
					Title = voidedValue, 
					LoadMSDropdownScript = false, 
					DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom, 
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TimeMeasurementValueNode, TimeMeasurementDataContract?>(Model.TimeMeasurementList, (itemTimeMeasurement) => {  return new MVCViewOption("Community.Administrativedocuments.TimeMeasurement." + itemTimeMeasurement.Value.ToString()) { 
						Text = new StringValueWrapper(itemTimeMeasurement.Value.ToString()), 
						Value = new StringValueWrapper(((Int32) itemTimeMeasurement.Value).ToString()),
						Selected = Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.Value.Equals(itemTimeMeasurement.Value)
									        };
}		)};
				// Registers the TimeMeasurement screen code, the prefix of every option sentence
				// code built above.
				IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.TimeMeasurement");
				((MVCViewInputBase)_selTimeMeasurement).AssociatedLabel = _lblTimeMeasurementLabel;
				// As with periodicity, the node identifier is set only for a present template with
				// a non-null, enabled TimeMeasurement node; the label is linked to whatever
				// _lblTimeMeasurementLabel holds when this runs.
				if (Model.CurrentAdministrativeDocumentTemplate.HasValue && !ReferenceEquals(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement, null) && Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.IsEnabled) {
					var timeMeasurementAdministrativeDocumentTemplateNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement);
					timeMeasurementAdministrativeDocumentTemplateNodeId.Name = "selTimeMeasurement";
					timeMeasurementAdministrativeDocumentTemplateNodeId.Label = new StringValueWrapper("Time Measurement:");
					timeMeasurementAdministrativeDocumentTemplateNodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.selTimeMeasurement");
					// The identifier binds the model node to the "selTimeMeasurement" name, its
					// "Time Measurement:" label and the select's sentence code.
					Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.NodeId = timeMeasurementAdministrativeDocumentTemplateNodeId;
				}
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
