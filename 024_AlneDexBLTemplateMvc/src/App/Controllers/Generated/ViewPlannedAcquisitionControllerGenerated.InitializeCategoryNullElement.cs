/*
 * Builds, on first call, part of a view-element tree: a "-" placeholder span for a missing
 * category, the third cell of row 0, and the whole of row 1 with its label, description span, "-"
 * placeholder and validation cell. Each Initialize method returns at once if its backing field is
 * already set; otherwise it builds the element, sets its controller, id, parent and texts, then
 * stores it in the field. Container methods assign their own field before calling child
 * initializers, because each child reads that field as its ParentElement. They then add the child
 * fields to a fresh collection in call order. Visibility and value bindings are delegates, so they
 * read Model when invoked rather than when the element is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel>
	{

		/// <summary>
		/// Initializes the view element CategoryNull.
		/// Contains: -.
		/// </summary>
		public virtual void InitializeCategoryNullElement ()
		{
			// Declared outside the branch but only assigned inside it, so on a repeat call nothing
			// is built and the variable is never used.
			StringValueWrapper _Expression;
			// The null check makes the method idempotent: a second call keeps the existing span
			// and its attributes instead of replacing them.
			if (_spnCategoryNull == null)
			{
				// Construct the element.
				_Expression = new StringValueWrapper (@"-");

				// The span is built with a dotted key argument, while the structural table cells
				// in this class pass null.
				MVCViewSpan _element = new MVCViewSpan ("BusinessLine.App.ViewPlannedAcquisition.spnCategoryNull");
				_element.Controller = this;
				_element.Id = "spnCategoryNull";
				// The delegate shows the "-" span only while Model.AcquisitionCategoryList has no
				// value, so it stands in for an empty category.
				_element.IsVisible = new DelegateValueWrapper<bool?> (
						delegate () { return (!Model.AcquisitionCategoryList.HasValue); }
					);
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2;
				// One wrapper instance backs help text, title and text, so all three show the same
				// "-".
				_element.HelpText = _Expression;
				_element.Title = _Expression;
				_element.Text = _Expression;

				// Assign element to its UI container.
				_spnCategoryNull = _element;

				// Only a format wrapper gets the data-sentencevalues attribute; other text types
				// leave the attributes untouched.
				if (_spnCategoryNull.Text is StringFormatValueWrapper) 
				{
					// Each value of the format wrapper becomes one entry with an empty format and
					// its parameter; for example, values "a" and one without a value give
					// [{format:"",parameter:"a"},{format:"",parameter:""}].
					List<object> _values = new List<object> ();
					StringFormatValueWrapper _expression = _spnCategoryNull.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _value in _expression.Values) 
					{
						// A value without HasValue is written as an empty string, so every entry
						// carries a parameter and the list keeps the same count as the wrapper's
						// values.
						_values.Add (new { format = string.Empty, parameter = (_value.HasValue ? _value.Value : string.Empty) });
					}
					// The list is serialized for an HTML attribute and stored under
					// data-sentencevalues on this span.
					_spnCategoryNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (_values);
				}
			}
		}

		/// <summary>
		/// Initializes the view element fdsAcquisitions_GeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell3.
		/// Contains: tdCell3.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell3Element ()
		{
			// This cell has no child elements, so it renders empty apart from its class and width.
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 == null) 
			{
				// Construct the element.
				MVCViewTableCell _element = new MVCViewTableCell (null);
				_element.Controller = this;
				_element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell3";
				_element.CssClass = "Validation";
				// Width is set only on this row-0 validation cell; the row-1 validation cell
				// leaves it unset.
				_element.Width = new Unit ("15%");
				// The parent is whatever the row-0 field holds when this runs, so that row must be
				// initialized first for the link to be non-null.
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0;

				// Assign element to its UI container.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 = _element;
			}
		}

		/// <summary>
		/// Initializes the view element fdsAcquisitions_GeneralInfoFieldSet_tblGeneralTable_trRow1.
		/// Contains: tdCell1, tdCell2, tdCell3.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Element ()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1 == null) 
			{
				// Construct the element.
				MVCViewTableRow _element = new MVCViewTableRow (null);
				_element.Controller = this;
				_element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1";
				// The row's parent comes from the table field, which must already be assigned when
				// this runs.
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;

				// Assign element to its UI container.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1 = _element;

				// A new collection is created only when the row is first built; the Add calls
				// below fix the column order as cell 1, cell 2, cell 3.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells = new MVCViewTableCellCollection ();
				// Each cell initializer reads the row-1 field as its parent, which is why the row
				// was stored in that field above before this call.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell1Element ();
				((CustomList<MVCViewTableCell>)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells).Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell2Element ();
				((CustomList<MVCViewTableCell>)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells).Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell3Element ();
				((CustomList<MVCViewTableCell>)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells).Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Initializes the view element fdsAcquisitions_GeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell1.
		/// Contains: DescriptionLabel.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell1Element ()
		{
			// Left-hand cell of row 1, holding only the "Description:" label.
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 == null) 
			{
				// Construct the element.
				MVCViewTableCell _element = new MVCViewTableCell (null);
				_element.Controller = this;
				_element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell1";
				// "Label" marks the caption column; the next cell uses "Field" and the last
				// "Validation".
				_element.CssClass = "Label";
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1;

				// Assign element to its UI container.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 = _element;

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				// The label initializer reads this cell's field as its parent, so the assignment
				// above must come first.
				InitializeDescriptionLabelElement ();
				((CustomList<MVCViewElement>)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ChildElements).Add(_lblDescriptionLabel);
			}
		}

		/// <summary>
		/// Initializes the view element DescriptionLabel.
		/// Contains: Description:.
		/// </summary>
		public virtual void InitializeDescriptionLabelElement ()
		{
			// Same build pattern as the "-" span, but with a fixed "Description:" caption and no
			// visibility condition, so the label is shown in every state of the model.
			StringValueWrapper _Expression;
			if (_lblDescriptionLabel == null)
			{
				// Construct the element.
				_Expression = new StringValueWrapper (@"Description:");

				MVCViewLabel _element = new MVCViewLabel ("BusinessLine.App.ViewPlannedAcquisition.lblDescriptionLabel");
				_element.Controller = this;
				_element.Id = "lblDescriptionLabel";
				// Parent is cell 1 of row 1, matching the collection the label is added to.
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1;
				_element.HelpText = _Expression;
				_element.Title = _Expression;
				_element.Text = _Expression;

				// Assign element to its UI container.
				_lblDescriptionLabel = _element;

				// Same format-wrapper handling as the category placeholder, writing
				// data-sentencevalues only for a format wrapper.
				if (_lblDescriptionLabel.Text is StringFormatValueWrapper) 
				{
					List<object> _values = new List<object> ();
					StringFormatValueWrapper _expression = _lblDescriptionLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _value in _expression.Values) 
					{
						_values.Add (new { format = string.Empty, parameter = (_value.HasValue ? _value.Value : string.Empty) });
					}
					_lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (_values);
				}
			}
		}

		/// <summary>
		/// Initializes the view element fdsAcquisitions_GeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell2.
		/// Contains: Description, Description:, tdCell2.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell2Element ()
		{
			// The cell holds both the description span and its "-" placeholder; their visibility
			// delegates test the same Description value for not-null and null, so at most one of
			// them shows.
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 == null) 
			{
				// Construct the element.
				MVCViewTableCell _element = new MVCViewTableCell (null);
				_element.Controller = this;
				_element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell2";
				_element.CssClass = "Field";
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1;

				// Assign element to its UI container.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 = _element;

				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement> ();
				InitializeDescriptionElement ();
				((CustomList<MVCViewElement>)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements).Add(_spnDescription);
				// Added after the description span, so the placeholder comes second in the cell's
				// child order.
				InitializeDescriptionNullElement ();
				((CustomList<MVCViewElement>)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements).Add(_spnDescriptionNull);
			}
		}

		/// <summary>
		/// Initializes the view element Description.
		/// Contains: . Class name: AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated.
		/// </summary>
		public virtual void InitializeDescriptionElement ()
		{
			// Unlike the placeholders, this span has no fixed text; its content comes from the
			// model's Description node.
			if (_spnDescription == null)
			{
				// Construct the element.
				MVCViewSpan _element = new MVCViewSpan (null);
				_element.Controller = this;
				_element.Id = "spnDescription";
				// The delegate casts the current plan to the generated model type each time it
				// runs and returns its Description node; a plan of any other type makes the cast
				// throw.
				_element.ValueNode = delegate() 
					{
						return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description;
					};
				// Visibility reads Description.Value directly without checking that the current
				// plan has a value.
				_element.IsVisible = new DelegateValueWrapper<bool?> (
						delegate () { return (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description.Value != null); }
					);
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2;

				// Assign element to its UI container.
				_spnDescription = _element;

				// The choice between the Description wrapper and null is made once here: if the
				// plan or its description has no value at build time, Text stays null and a later
				// call does not revisit it.
				_spnDescription.Text = (Model.CurrentAnnualPurchasingPlanNA.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description.HasValue ? ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description : null);
				// Description is a format wrapper only in some models; when it is, its values are
				// exported to data-sentencevalues as for the placeholders.
				if (_spnDescription.Text is StringFormatValueWrapper) 
				{
					List<object> _values = new List<object> ();
					StringFormatValueWrapper _expression = _spnDescription.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _value in _expression.Values) 
					{
						_values.Add (new { format = string.Empty, parameter = (_value.HasValue ? _value.Value : string.Empty) });
					}
					_spnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (_values);
				}
				// A node identifier is attached only when a plan is present, Description is
				// non-null and its IsEnabled converts to true; otherwise Description keeps
				// whatever NodeId it already had.
				if (Model.CurrentAnnualPurchasingPlanNA.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description != null && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description != null && (bool)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description.IsEnabled)) &&
					(_spnDescription != null) &&
					(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description != null))
				{
					// Create the MVCViewElementNodeIdentifier object.
					var nodeIdentifier = new MVCViewElementNodeIdentifier (((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description);
					// Naming the identifier with the span id "spnDescription" ties the model node
					// back to this span.
					nodeIdentifier.Name = _spnDescription.Id;
	
					// Set the generated node identifier.
					((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Initializes the view element DescriptionNull.
		/// Contains: -.
		/// </summary>
		public virtual void InitializeDescriptionNullElement ()
		{
			// Placeholder for an empty description, built the same way as the category "-" span.
			StringValueWrapper _Expression;
			if (_spnDescriptionNull == null)
			{
				// Construct the element.
				_Expression = new StringValueWrapper (@"-");

				MVCViewSpan _element = new MVCViewSpan ("BusinessLine.App.ViewPlannedAcquisition.spnDescriptionNull");
				_element.Controller = this;
				_element.Id = "spnDescriptionNull";
				// Visible exactly when Description.Value is null, the opposite of the description
				// span's condition on the same value.
				_element.IsVisible = new DelegateValueWrapper<bool?> (
						delegate () { return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanNA.Value).Description.Value == null; }
					);
				// Shares cell 2 of row 1 with the description span, so both are siblings in the
				// same cell.
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2;
				_element.HelpText = _Expression;
				_element.Title = _Expression;
				_element.Text = _Expression;

				// Assign element to its UI container.
				_spnDescriptionNull = _element;

				// Same format-wrapper export as the other fixed-text spans.
				if (_spnDescriptionNull.Text is StringFormatValueWrapper) 
				{
					List<object> _values = new List<object> ();
					StringFormatValueWrapper _expression = _spnDescriptionNull.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _value in _expression.Values) 
					{
						_values.Add (new { format = string.Empty, parameter = (_value.HasValue ? _value.Value : string.Empty) });
					}
					_spnDescriptionNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>> (_values);
				}
			}
		}

		/// <summary>
		/// Initializes the view element fdsAcquisitions_GeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell3.
		/// Contains: tdCell3.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell3Element ()
		{
			// Row-1 validation cell: same "Validation" class as row 0's third cell but no width
			// and no children.
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 == null) 
			{
				// Construct the element.
				MVCViewTableCell _element = new MVCViewTableCell (null);
				_element.Controller = this;
				_element.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell3";
				_element.CssClass = "Validation";
				// Parent is the row-1 field, already assigned by the row initializer before it
				// calls this method.
				_element.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1;

				// Assign element to its UI container.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = _element;
			}
		}
	}
}
