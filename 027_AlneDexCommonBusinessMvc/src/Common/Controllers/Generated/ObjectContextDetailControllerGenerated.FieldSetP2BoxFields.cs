/*
 * Builds part of a lazily created view-element tree for an object-context detail screen: rows 2 to
 * 4 of the Tab2 table inside the FieldSetP2Gen field set, with their table cells and the labels
 * and text boxes those cells hold. Each Initialize method creates its element only while the
 * backing field is still null. It then sets Controller, Id and ParentElement from fields that must
 * already be built. Row and cell methods call their children's initializers and add the results to
 * new collections in a fixed order. Text boxes read their values from
 * Model.MetaObjectContext.Value, and label text that is a format wrapper is serialized into a data
 * attribute.
 */
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Mvc.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Meta.Attribute;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.NVAElements;
using Fenlalio.CommonLibrary.MvcLib.Widgets.Fdsbox;
using Fenlalio.CommonLibrary.MvcLib.Widgets.Fdsbox.WidgetModels;
using Fenlalio.Common.Services.Contracts.Actions;
using Fenlalio.CommonLibrary.Common.Enumerations.Jquery;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataActivity;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.Common.Services.Contracts.Security;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness.ServiceModels;
using AlneDex.Services.Community.Contracts.Communities.DataFlow;
using AlneDex.Services.Community.Contracts.Communities.DataFlow.ServiceModels;
using AlneDex.Services.Community.Contracts.Communities.Owner.ServiceModels;
using AlneDex.Services.Community.Contracts.Communities.DataFlow.ServiceModels.DataFlowContext;
using AlneDex.Services.Marketplace.Contracts.Dashboard.DataFlow;
using AlneDex.Services.Marketplace.Contracts.Dashboard.DataFlow.ServiceModels;
using AlneDex.Services.Marketplace.Contracts.Dashboard.DataFlow.ServiceModels.DataFlowContext;
using AlneDex.Services.Marketplace.Contracts.DbManagement;
using AlneDex.Services.Marketplace.Contracts.DbManagement.ServiceModels;
using Fenlalio.Services.Contracts.LanguagePhrase;
using Fenlalio.Services.Contracts.LanguagePhrase.ServiceModels;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Common.Enumerations;
using AlneDex.CommonBusiness.Mvc.Common.Models.CommonBusiness;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Common;
using AlneDex.CommonBusiness.Mvc.Common.Models.Communities.DataFlow;
using AlneDex.CommonBusiness.Mvc.Common.Models.Communities.Owner;
using AlneDex.CommonBusiness.Mvc.Common.Models.Marketplace.Dashboard.DataFlow;
using AlneDex.CommonBusiness.Mvc.Common.Models.Marketplace.DbManagement;
using AlneDex.CommonBusiness.Mvc.Common.Components.Communities.DataFlow;
using AlneDex.CommonBusiness.Mvc.Common.Components.Communities.Owner;
using AlneDex.CommonBusiness.Mvc.Common.Components.Marketplace.Dashboard.DataFlow;
using AlneDex.CommonBusiness.Mvc.Common.Components.Marketplace.DbManagement;


namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// Contextual data describing the MetaObjectContext's values
	/// </summary>
	public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextDetailModel>
	{
		#region FieldSetP2 Box Fields

		/// <summary>
		/// Initialize the ObjectFieldNameGen MVCViewElement within FieldSetP2Gen
		/// </summary>
		public virtual void InitializeObjectFieldNameGenElement()
		{
			#region Element Initialization
			// The null guard makes later calls do nothing, so the text box is built once per
			// controller instance and any earlier assignment to the field is kept.
			if (this._txtObjectFieldNameGen == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both show the
				// same text and change together if the wrapper's value changes.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// ValueNode keeps a lambda that reads FieldName each time it is invoked, while
				// Value is read once here, so the two can differ if the model node is later
				// replaced. ParentElement takes whatever the Row2 Cell2 field holds right now, so
				// that cell must be created first or the link stays null. MaxLength caps entry at
				// 300 characters.
				this._txtObjectFieldNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonBusiness.Common.ObjectContextDetail.txtObjectFieldNameGen")
				{
					// Properties
					Controller = this,

					Id = "txtObjectFieldNameGen",

					Name = "txtObjectFieldNameGen",

					ValueNode = (() => this.Model.MetaObjectContext.Value.FieldName),

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow2TdCell2,

					HelpText = helpText,

					Title = helpText,

					Value = this.Model.MetaObjectContext.Value.FieldName,

					MaxLength = 300
				};

				#region Communication Node Identifier Assignment
				// The three checks short-circuit in order, so IsEnabled is read only on a non-null
				// FieldName. A missing context, a null node or a disabled node gets no NodeId.
				if (this.Model.MetaObjectContext.HasValue && this.Model.MetaObjectContext.Value.FieldName != null && this.Model.MetaObjectContext.Value.FieldName.IsEnabled)
				{
					// The identifier wraps the model node itself, and its Name is set to the same
					// string as the text box's Id and Name so the node can be matched to this
					// element.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MetaObjectContext.Value.FieldName);

					nodeId.Name = "txtObjectFieldNameGen";

					// The identifier is stored back on the model node, so the model object is
					// changed as a side effect of building the view.
					this.Model.MetaObjectContext.Value.FieldName.NodeId = nodeId;
				}
				#endregion
			}
			#endregion	
		}

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row2 Cell3 CommunicationElementValidation MVCViewTableCell
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row2Cell3Element()
		{
			// Validation cells get no child collection here. Their "Validation" class is the only
			// thing that sets them apart from label and field cells.
			if (this._fdsFieldSetP2GenTblTab2TrRow2TdCell3 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow2_tdCell3",

					CssClass = "Validation",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow2
				};
			}
		}

		#endregion

		#region FieldSetP2 Box Fields

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row3 MVCViewTableRow
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row3Element()
		{
			// The row is assigned to its field before any cell is built, because each cell
			// initializer copies this field into its ParentElement.
			if (this._fdsFieldSetP2GenTblTab2TrRow3 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow3",

					ParentElement = this._fdsFieldSetP2GenTblTab2
				};

				#region FieldSetP2Gen Tab2 Row3 Cell Elements
				// A fresh collection replaces any existing one. This happens only on the first
				// build, because of the null guard above.
				this._fdsFieldSetP2GenTblTab2TrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each initializer runs just before its Add, so the field being added is non-null
				// on first build. The Add order fixes the cell order as label, field, then
				// validation.
				this.InitializeFieldSetP2GenTab2Row3Cell1Element();
				this._fdsFieldSetP2GenTblTab2TrRow3.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow3TdCell1);
				this.InitializeFieldSetP2GenTab2Row3Cell2Element();
				this._fdsFieldSetP2GenTblTab2TrRow3.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow3TdCell2);
				this.InitializeFieldSetP2GenTab2Row3Cell3Element();
				this._fdsFieldSetP2GenTblTab2TrRow3.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow3TdCell3);
				#endregion
			}
		}

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row3 Cell1 CommunicationLabel MVCViewTableCell
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row3Cell1Element()
		{
			// The label cell follows the same create-once pattern, and its ParentElement depends
			// on Row3 already being assigned.
			if (this._fdsFieldSetP2GenTblTab2TrRow3TdCell1 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow3_tdCell1",

					CssClass = "Label",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow3
				};

				#region Child Elements
				// The child collection is created before the label initializer runs, and the label
				// is added only after that initializer has filled _lblOptionGen.
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeOptionGenElement();
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell1.ChildElements.Add(this._lblOptionGen);
				#endregion
			}
		}

		/// <summary>
		/// Initialize the OptionGen MVCViewElement within FieldSetP2Gen
		/// </summary>
		public virtual void InitializeOptionGenElement()
		{
			#region Element Initialization
			if (this._lblOptionGen == null)
			{
				// The literal "Option:" becomes the label's help text, title and visible text
				// through one shared wrapper instance.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Option:");

				// The label's ParentElement is the Row3 Cell1 field. That field is already set
				// when this runs from the cell initializer, but it can be null if this method is
				// called on its own first.
				this._lblOptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Common.ObjectContextDetail.lblOptionGen")
				{
					// Properties
					Controller = this,

					Id = "lblOptionGen",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow3TdCell1,

					HelpText = helpText,

					Title = helpText,

					Text = helpText
				};

				// The sentence-values block runs only when Text, read back through the property,
				// is a StringFormatValueWrapper. Plain string wrappers skip it and get no data
				// attribute.
				if (this._lblOptionGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Add Sentence Values attribute for lang interop
					var sentenceValues = new System.Collections.Generic.List<object>();

					var formattingText = this._lblOptionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Values are visited in their stored order, so the JSON array keeps the
					// positions of the format arguments.
					foreach(var currentValue in formattingText.Values)
					{
						// Each entry has an empty Key. A value whose wrapper reports no HasValue
						// becomes an empty string instead of its Value, so for example two values
						// where only the first is set give two entries, the second with Value "".
						sentenceValues.Add(
							new {
								Key = string.Empty,
								Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)currentValue).HasValue ? currentValue.Value : string.Empty
							}
						);
					}

					// Indexer assignment overwrites any earlier data-sentencevalues attribute
					// rather than adding a second one.
					this._lblOptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
						sentenceValues
					);
				}
			}
			#endregion	
		}

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row3 Cell2 CommunicationField MVCViewTableCell
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row3Cell2Element()
		{
			// The field cell for Row3 uses the "Field" class and holds only the options text box.
			if (this._fdsFieldSetP2GenTblTab2TrRow3TdCell2 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow3_tdCell2",

					CssClass = "Field",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow3
				};

				#region Child Elements
				// The collection must exist before Add. The text box initializer runs first so
				// _txtOptionsGen is non-null when it is added.
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeOptionsGenElement();
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell2.ChildElements.Add(this._txtOptionsGen);
				#endregion
			}
		}

		/// <summary>
		/// Initialize the OptionsGen MVCViewElement within FieldSetP2Gen
		/// </summary>
		public virtual void InitializeOptionsGenElement()
		{
			#region Element Initialization
			// This text box has the same create-once guard and shared empty help text as the
			// field-name box.
			if (this._txtOptionsGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// This box sets no MaxLength, unlike the field-name box, so its input length is
				// left to whatever default the text box type applies. ValueNode and Value both
				// point at MetaObjectContextOption.
				this._txtOptionsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonBusiness.Common.ObjectContextDetail.txtOptionsGen")
				{
					// Properties
					Controller = this,

					Id = "txtOptionsGen",

					Name = "txtOptionsGen",

					ValueNode = (() => this.Model.MetaObjectContext.Value.MetaObjectContextOption),

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow3TdCell2,

					HelpText = helpText,

					Title = helpText,

					Value = this.Model.MetaObjectContext.Value.MetaObjectContextOption
				};

				#region Communication Node Identifier Assignment
				// The same ordered short-circuit checks as for FieldName decide whether the option
				// node receives an identifier.
				if (this.Model.MetaObjectContext.HasValue && this.Model.MetaObjectContext.Value.MetaObjectContextOption != null && this.Model.MetaObjectContext.Value.MetaObjectContextOption.IsEnabled)
				{
					// The identifier's Name matches this box's Id and Name, "txtOptionsGen", so
					// the node can be tied back to the box.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MetaObjectContext.Value.MetaObjectContextOption);

					nodeId.Name = "txtOptionsGen";

					this.Model.MetaObjectContext.Value.MetaObjectContextOption.NodeId = nodeId;
				}
				#endregion
			}
			#endregion	
		}

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row3 Cell3 CommunicationElementValidation MVCViewTableCell
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row3Cell3Element()
		{
			// This is the Row3 validation cell. It is created with no children and linked to Row3
			// through ParentElement.
			if (this._fdsFieldSetP2GenTblTab2TrRow3TdCell3 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow3_tdCell3",

					CssClass = "Validation",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow3
				};
			}
		}

		#endregion

		#region FieldSetP2 Box Fields

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row4 MVCViewTableRow
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row4Element()
		{
			// Row4 is assigned before its cells are built, so their ParentElement links are
			// non-null.
			if (this._fdsFieldSetP2GenTblTab2TrRow4 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow4",

					ParentElement = this._fdsFieldSetP2GenTblTab2
				};

				#region FieldSetP2Gen Tab2 Row4 Cell Elements
				// Row4 gets only two cells, label then field. No validation cell is added in this
				// method, unlike Row3.
				this._fdsFieldSetP2GenTblTab2TrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeFieldSetP2GenTab2Row4Cell1Element();
				this._fdsFieldSetP2GenTblTab2TrRow4.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow4TdCell1);
				this.InitializeFieldSetP2GenTab2Row4Cell2Element();
				this._fdsFieldSetP2GenTblTab2TrRow4.Cells.Add(this._fdsFieldSetP2GenTblTab2TrRow4TdCell2);
				#endregion
			}
		}

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row4 Cell1 CommunicationLabel MVCViewTableCell
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row4Cell1Element()
		{
			// The Row4 label cell mirrors the Row3 one and takes its parent from the Row4 field.
			if (this._fdsFieldSetP2GenTblTab2TrRow4TdCell1 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow4_tdCell1",

					CssClass = "Label",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow4
				};

				#region Child Elements
				// The child list is created first, then the label is built and appended as the
				// only child.
				this._fdsFieldSetP2GenTblTab2TrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeOption1GenElement();
				this._fdsFieldSetP2GenTblTab2TrRow4TdCell1.ChildElements.Add(this._lblOption1Gen);
				#endregion
			}
		}

		/// <summary>
		/// Initialize the Option1Gen MVCViewElement within FieldSetP2Gen
		/// </summary>
		public virtual void InitializeOption1GenElement()
		{
			#region Element Initialization
			if (this._lblOption1Gen == null)
			{
				// The Row4 label also uses the literal "Option:", so Rows 3 and 4 show the same
				// caption even though their element Ids differ.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Option:");

				this._lblOption1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Common.ObjectContextDetail.lblOption1Gen")
				{
					// Properties
					Controller = this,

					Id = "lblOption1Gen",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow4TdCell1,

					HelpText = helpText,

					Title = helpText,

					Text = helpText
				};

				// As with the Row3 label, the data attribute is added only when Text is a format
				// wrapper.
				if (this._lblOption1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Add Sentence Values attribute for lang interop
					var sentenceValues = new System.Collections.Generic.List<object>();

					var formattingText = this._lblOption1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					// Each format argument becomes one entry with an empty Key, and unset values
					// are written as empty strings.
					foreach(var currentValue in formattingText.Values)
					{
						sentenceValues.Add(
							new {
								Key = string.Empty,
								Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)currentValue).HasValue ? currentValue.Value : string.Empty
							}
						);
					}

					// The serialized list is stored under data-sentencevalues on this label's
					// attribute collection, replacing any existing value.
					this._lblOption1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
						sentenceValues
					);
				}
			}
			#endregion	
		}

		/// <summary>
		/// Initialize the FieldSetP2Gen Tab2 Row4 Cell2 CommunicationField MVCViewTableCell
		/// </summary>
		public virtual void InitializeFieldSetP2GenTab2Row4Cell2Element()
		{
			// The Row4 field cell uses the "Field" class and is parented to the Row4 field.
			if (this._fdsFieldSetP2GenTblTab2TrRow4TdCell2 == null)
			{
				this._fdsFieldSetP2GenTblTab2TrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					// MVCViewElement Properties
					Controller = this,

					Id = "fdsFieldSetP2Gen_tblTab2_trRow4_tdCell2",

					CssClass = "Field",

					ParentElement = this._fdsFieldSetP2GenTblTab2TrRow4
				};

				#region Child Elements
				// The collection is created, then the Options1 initializer runs, then its text box
				// field is added as the single child. Reversing those steps would add a null or
				// throw on a missing collection.
				this._fdsFieldSetP2GenTblTab2TrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeOptions1GenElement();
				this._fdsFieldSetP2GenTblTab2TrRow4TdCell2.ChildElements.Add(this._txtOptions1Gen);
				#endregion
			}
		}
		#endregion

	}
}
