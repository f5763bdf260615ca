/*
 * Builds part of a view-element tree for editing a variable: a numeric box for the top boundary,
 * the third cell of the top-boundary row, and the bottom-boundary row with its cells, label and
 * nested table. Each Initialize method does its work only while its backing field is null: it
 * creates the element, sets Controller, Id and ParentElement, stores it in the field, then calls
 * its children's initializers and adds each child to a collection. A child reads its ParentElement
 * from the parent's field when it is created, so a parent must be stored before its children are
 * initialized, or the child's parent stays null. Visibility and the value node are delegates, so
 * they read base.Model.VariableInEdition when evaluated rather than when built.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.DataTypes;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Represents the generated base class for <see cref="SelectQuestionForVariableSupportController"/>, containing element initializers and helper methods for accessing view elements.
	/// </summary>
	/// <remarks>
	/// Do not make changes to this class, since it will be regenerated automatically when a compile operation is performed.
	/// </remarks>
	public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel> {

		/// <summary>
		/// Initializes the "TopBoundary" element.
		/// </summary>
		public virtual void InitializeTopBoundaryElement() {
			StringValueWrapper emptyString;
			MVCViewElementNodeIdentifier nodeId;
			MvcViewNumericBox nbxTopBoundary;
			// The null check lets the method be called repeatedly; once the box exists, later
			// calls keep it, including the Value captured below, even if the model has changed
			// since.
			if (this._nbxTopBoundary == null) {
				emptyString = new StringValueWrapper("");
				SelectQuestionForVariableSupportControllerGenerated self = this;
				nbxTopBoundary = new MvcViewNumericBox("BusinessLine.Tendering.SelectQuestionForVariable.nbxTopBoundary");
				nbxTopBoundary.Controller = this;
				nbxTopBoundary.Id = "nbxTopBoundary";
				nbxTopBoundary.Name = "nbxTopBoundary";
				// The delegate reads TopBoundary each time it is invoked, so it follows the
				// current model, unlike the Value assignment further down, which copies the
				// reference once.
				nbxTopBoundary.ValueNode = delegate() {
					return base.Model.VariableInEdition.Value.TopBoundary;
				};
				// Shown only when DefineTopBoundary has a value and that value equals true; a null
				// or false flag makes the delegate return false.
				nbxTopBoundary.IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ( delegate() {
					return ((base.Model.VariableInEdition.Value.DefineTopBoundary.HasValue && Object.Equals(base.Model.VariableInEdition.Value.DefineTopBoundary.Value, true)));
				} );
				// This reads the parent cell's field now; if that cell's initializer has not run
				// yet, the box gets a null parent.
				nbxTopBoundary.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2;
				nbxTopBoundary.HelpText = emptyString;
				nbxTopBoundary.Title = emptyString;
				// The box is stored in the field before the remaining settings, which are then
				// applied through the field rather than the local.
				self._nbxTopBoundary = nbxTopBoundary;
				this._nbxTopBoundary.MaskType = NumberDataMask.AdvancedDecimalDigits;
				this._nbxTopBoundary.Value = base.Model.VariableInEdition.Value.TopBoundary;
				// The minimum is copied only when TopBoundary is non-null and its MinValue has a
				// value; otherwise MinValue is left unset here.
				if (((base.Model.VariableInEdition.Value.TopBoundary != null) && (base.Model.VariableInEdition.Value.TopBoundary.MinValue != null) && (base.Model.VariableInEdition.Value.TopBoundary.MinValue.HasValue))) {
					this._nbxTopBoundary.MinValue = base.Model.VariableInEdition.Value.TopBoundary.MinValue;
				}
				// Same rule for the maximum: a null TopBoundary or an empty MaxValue leaves
				// MaxValue unset here.
				if (((base.Model.VariableInEdition.Value.TopBoundary != null) && (base.Model.VariableInEdition.Value.TopBoundary.MaxValue != null) && (base.Model.VariableInEdition.Value.TopBoundary.MaxValue.HasValue))) {
					this._nbxTopBoundary.MaxValue = base.Model.VariableInEdition.Value.TopBoundary.MaxValue;
				}
				// The box allows a fixed three decimal places, independent of the model's boundary
				// settings.
				this._nbxTopBoundary.DecimalDigits = new ShortValueWrapper(((System.Int16)(3)));
				// Links the model node back to this box by name, but only when VariableInEdition
				// has a value, TopBoundary is not null and TopBoundary is enabled; in any other
				// case the node's NodeId is left as it was.
				if (((base.Model.VariableInEdition.HasValue && (!Object.ReferenceEquals(base.Model.VariableInEdition.Value.TopBoundary, null))) && (base.Model.VariableInEdition.Value.TopBoundary.IsEnabled))) {
					nodeId = new MVCViewElementNodeIdentifier(base.Model.VariableInEdition.Value.TopBoundary);
					nodeId.Name = "nbxTopBoundary";
					base.Model.VariableInEdition.Value.TopBoundary.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the "trRowTopBoundary_tdCell3" element.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowTopBoundaryCell3Element() {
			SelectQuestionForVariableSupportControllerGenerated self;
			MVCViewTableCell fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3;
			if (this._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3 == null) {
				self = this;
				// The cell is constructed with a null argument and gets its Id and parent through
				// the properties below.
				fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3 = new MVCViewTableCell(null);
				fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.Controller = this;
				fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.Id = "fdsVariableSettings_tblTableSettings_trRowTopBoundary_tdCell3";
				// The "Validation" class distinguishes this third cell from the "Label" and
				// "Field" cells used by the row's other cells.
				fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.CssClass = "Validation";
				fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowTopBoundary;
				self._fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3 = fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3;
			}
		}

		/// <summary>
		/// Initializes the "trRowBottomBoundary" element.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryElement() {
			SelectQuestionForVariableSupportControllerGenerated self;
			MVCViewTableRow fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
			if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary == null) {
				self = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundary = new MVCViewTableRow(null);
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Controller = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary";
				// The bottom-boundary row is visible only when ValueAssignment equals
				// TwoBoundaries; this is evaluated each time visibility is asked, so changing the
				// assignment type in the model shows or hides the row.
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.IsVisible = new DelegateValueWrapper<System.Nullable<bool>> ( delegate() {
					return (Object.Equals(base.Model.VariableInEdition.Value.ValueAssignment.Value, ValueAssignmentTypeDataContract.TwoBoundaries));
				} );
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.ParentElement = this._fdsVariableSettingsTblTableSettings;
				// Storing the row before its cells are built is what gives each cell a non-null
				// ParentElement.
				self._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary = fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
				// The cell collection must exist before the Add calls below, which append in call
				// order: cell 1, cell 2, then cell 3.
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells = new MVCViewTableCellCollection();
				InitializeVariableSettingsTableSettingsRowBottomBoundaryCell1Element();
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1);
				InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2Element();
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2);
				InitializeVariableSettingsTableSettingsRowBottomBoundaryCell3Element();
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3);
			}
		}

		/// <summary>
		/// Initializes the "trRowBottomBoundary_tdCell1" element.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell1Element() {
			SelectQuestionForVariableSupportControllerGenerated self;
			MVCViewTableCell fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1;
			if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1 == null) {
				self = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1 = new MVCViewTableCell(null);
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.Controller = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell1";
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.CssClass = "Label";
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
				self._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1 = fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1;
				// The child collection is created before the label is initialized and added as
				// this cell's only child.
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineBottomBoundarySpanElement();
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1.ChildElements.Add(this._lblDefineBottomBoundarySpan);
			}
		}

		/// <summary>
		/// Initializes the "Define_Bottom_Boundary_Span" element.
		/// </summary>
		public virtual void InitializeDefineBottomBoundarySpanElement() {
			StringValueWrapper emptyString;
			SelectQuestionForVariableSupportControllerGenerated self;
			List<object> _elementSentences;
			StringFormatValueWrapper elementTextFormatValue;
			MVCViewLabel lblDefineBottomBoundarySpan;
			if (this._lblDefineBottomBoundarySpan == null) {
				// The local called emptyString here holds the label text, and the same wrapper
				// instance is assigned to HelpText, Title and Text.
				emptyString = new StringValueWrapper("Define Bottom Boundary");
				self = this;
				lblDefineBottomBoundarySpan = new MVCViewLabel("BusinessLine.Tendering.SelectQuestionForVariable.lblDefineBottomBoundarySpan");
				lblDefineBottomBoundarySpan.Controller = this;
				lblDefineBottomBoundarySpan.Id = "lblDefineBottomBoundarySpan";
				lblDefineBottomBoundarySpan.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1;
				lblDefineBottomBoundarySpan.HelpText = emptyString;
				lblDefineBottomBoundarySpan.Title = emptyString;
				lblDefineBottomBoundarySpan.Text = emptyString;
				self._lblDefineBottomBoundarySpan = lblDefineBottomBoundarySpan;
				// This block runs only when Text is a StringFormatValueWrapper; each of its Values
				// becomes an object with an empty name and its value, or "" when it has none. For
				// example, values "a" and an unset one give
				// [{name:"",value:"a"},{name:"",value:""}].
				if ((this._lblDefineBottomBoundarySpan.Text is StringFormatValueWrapper)) {
					_elementSentences = new List<object>();
					elementTextFormatValue = (this._lblDefineBottomBoundarySpan.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<System.String> borderedAreaTextFormatValue in elementTextFormatValue.Values) {
						_elementSentences.Add(new {
							name = "",
							value = (((borderedAreaTextFormatValue.HasValue) ? borderedAreaTextFormatValue.Value : "")),
						});
					}
					// The list is serialized into the data-sentencevalues HTML attribute through
					// JsonHelper.SerializeToHtmlAttribute.
					this._lblDefineBottomBoundarySpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_elementSentences);
				}
			}
		}

		/// <summary>
		/// Initializes the "trRowBottomBoundary_tdCell2" element.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2Element() {
			SelectQuestionForVariableSupportControllerGenerated self;
			MVCViewTableCell fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2;
			if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2 == null) {
				self = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2 = new MVCViewTableCell(null);
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.Controller = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2";
				// The "Field" class marks the cell holding the input, which here is the nested
				// bottom-boundary table.
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.CssClass = "Field";
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
				self._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2 = fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2;
				// The collection is created first so the nested table can be added as this cell's
				// child after it is initialized.
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryElement();
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary);
			}
		}

		/// <summary>
		/// Initializes the "tdCell2_tblBottomBoundary" element.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryElement() {
			SelectQuestionForVariableSupportControllerGenerated self;
			MVCViewTable fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary;
			if (this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary == null) {
				self = this;
				// The nested table is built like the cells: a null constructor argument, with
				// Controller, Id and parent set afterwards.
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary = new MVCViewTable(null);
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.Controller = this;
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell2_tblBottomBoundary";
				fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2;
				// The table is stored before its row is initialized so the row's ParentElement
				// resolves to this table.
				self._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary = fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary;
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Only the first row is initialized here; it is added to the table's ChildElements
				// once its initializer has filled the row field.
				InitializeVariableSettingsTableSettingsRowBottomBoundaryCell2BottomBoundaryRow1Element();
				this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary.ChildElements.Add(this._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1);
			}
		}
	}
}
