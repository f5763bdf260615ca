/*
 * Builds part of the element tree for a campaign edit view: table rows, the cells inside them, and
 * the label, text box, text area and help text elements in those cells. Each initializer checks
 * its backing field for null and builds the element only on the first call, so later calls keep
 * the existing instance. A parent initializer assigns its own field first, then calls each child
 * initializer, then adds the child's field to its Cells or ChildElements collection. A child's
 * ParentElement is read from the parent's field at the moment the child is built, so children
 * built through their parent get a non-null parent. The input elements read the campaign's Name
 * and Description through delegates and, when those values are enabled, attach node identifiers to
 * the model values.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.CommonLibrary.Common.Handlers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Abstract class that represents the base controller used to edit AdCampaign with
	/// AdCampaignEditModel.
	/// </summary>
	public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
	{
		
		
		/// <summary>
		/// Method that initializes MVCViewTableCell of element CampaignInformationAreaP2Gen.tblCampaignInformation.trNameRow.tdNameCell.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameCellElement()
		{
			// The null guard makes this idempotent: the cell is built and its child added only
			// once, however often the method runs.
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell == null))
			{
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdNameCell";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.CssClass = "Field";
				// This reads the row field as it stands now, so it is null if the cell is built
				// before the row.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text box is built before it is added, so the field passed to Add below is
				// non-null.
				this.InitializeNameGenElement();
				// If the text box already existed, the initializer does nothing, but the existing
				// instance is still attached here as this cell's child.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.ChildElements.Add(this._txtNameGen);
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTextBox of element Community.Advertising.AdCampaignEdit.txtNameGen.
		/// </summary>
		public virtual void InitializeNameGenElement()
		{
			if ((this._txtNameGen == null))
			{
				// A single wrapper instance is shared by HelpText and Title below, so both refer
				// to the same object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltipWrapper3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Advertising.AdCampaignEdit.txtNameGen");
				this._txtNameGen.Controller = this;
				this._txtNameGen.Id = "txtNameGen";
				this._txtNameGen.Name = "txtNameGen";
				// The delegate reads Model.CurrentCampaign.Value.Name each time it is invoked, so
				// it follows the model as it is at that moment rather than at initialization.
				this._txtNameGen.ValueNode = delegate() { 
                            return Model.CurrentCampaign.Value.Name;
                        };
				this._txtNameGen.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell;
				this._txtNameGen.HelpText = tooltipWrapper3;
				this._txtNameGen.Title = tooltipWrapper3;
				// This assignment reads the model once, when the element is built, unlike
				// ValueNode above.
				this._txtNameGen.Value = Model.CurrentCampaign.Value.Name;
				// A length limit of 100 is handed to the text box element; the description area
				// below uses 500.
				this._txtNameGen.MaxLength = 100;
				// This takes whatever the name label field holds right now, so the label has to be
				// initialized first for the link to be non-null.
				this._txtNameGen.AssociatedLabel = this._lblNameLabel;
                // The HasValue check, the null check and the IsEnabled check all have to pass
                // before an identifier is attached, and they are evaluated left to right with
                // short-circuiting, so Name is read only when the campaign has a value.
                if(this.Model.CurrentCampaign.HasValue && this.Model.CurrentCampaign.Value.Name != null && this.Model.CurrentCampaign.Value.Name.IsEnabled)
				{
					// The identifier wraps the model's Name value and carries the element name
					// "txtNameGen", so the model node can be traced back to this text box.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.Name);
					identifier1.Name = "txtNameGen";
					identifier1.Label = new StringValueWrapper("Name");
					// The sentence code is the same string the name label is built with, which
					// ties this node to that label's text.
					identifier1.SentenceCode = new StringValueWrapper("Community.Advertising.AdCampaignEdit.lblNameLabel");
					// Storing the identifier on the model value changes shared model state, not
					// just this element.
					Model.CurrentCampaign.Value.Name.NodeId = identifier1;
				}
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTableCell of element CampaignInformationAreaP2Gen.tblCampaignInformation.trNameRow.tdValidation.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowValidationElement()
		{
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation == null))
			{
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdValidation";
				// This cell gets the "Validation" class, while the field cell gets "Field" and the
				// label cells get "Label".
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.CssClass = "Validation";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Same order as the field cell: build the help text, then attach it once inside
				// the guard.
				this.InitializeNameHelpTextElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.ChildElements.Add(this._helpNameHelpText);
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewHelpText of element Community.Advertising.AdCampaignEdit.helpNameHelpText.
		/// </summary>
		public virtual void InitializeNameHelpTextElement()
		{
			if ((this._helpNameHelpText == null))
			{
				// The help text starts with empty text and is built with an object initializer,
				// which sets the same properties as the step-by-step assignments used elsewhere in
				// this class.
				this._helpNameHelpText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText(null)
				{
					Controller = this,
					Id = "helpNameHelpText",
					ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation,
					Text = new StringValueWrapper(string.Empty),
				};
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTableRow of element CampaignInformationAreaP2Gen.tblCampaignInformation.trDescriptionRow.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowElement()
		{
			// Building the row also builds all three of its cells, so calling only this method is
			// enough to set up the whole description row.
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow == null))
			{
				// The row field is assigned before the cell initializers run, so each cell's
				// ParentElement picks up this row instead of null.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformation;
				// A fresh collection is created here; cells are then added in label, field,
				// validation order, which is the order the row holds them.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The label cell, and with it the description label, is built before the text area
				// cell, so the text area's AssociatedLabel is set to a built label.
				this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionLabelCellElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell);
				this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionCellElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell);
				this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowValidationElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation);
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTableCell of element CampaignInformationAreaP2Gen.tblCampaignInformation.trDescriptionRow.tdDescriptionLabelCell.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionLabelCellElement()
		{
			// Like every initializer here, this runs its body only while its field is null.
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell == null))
			{
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdDescriptionLabelCell";
				// The "Label" class marks this as the label column, next to the "Field" and
				// validation cells of the same row.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.CssClass = "Label";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeDescriptionLabelElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(this._lblDescriptionLabel);
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewLabel of element Community.Advertising.AdCampaignEdit.lblDescriptionLabel.
		/// </summary>
		public virtual void InitializeDescriptionLabelElement()
		{
			if ((this._lblDescriptionLabel == null))
			{
				// A single wrapper holding "Description" is used for the label's HelpText, Title
				// and Text alike.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltipWrapper5 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
				// AssociatedElementId is the string "txaDescriptionGen", which matches the Id
				// given to the text area below; the label links to it by id, not by reference.
				this._lblDescriptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdCampaignEdit.lblDescriptionLabel")
				{
					Controller = this,
					Id = "lblDescriptionLabel",
					ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell,
					HelpText = tooltipWrapper5,
					Title = tooltipWrapper5,
					Text = tooltipWrapper5,
					AssociatedElementId = "txaDescriptionGen",
				};
                             // The attribute is added only when the label text is a format
                             // wrapper; for other wrapper types no attribute is set.
                             if(this._lblDescriptionLabel.Text is  StringFormatValueWrapper) {
                                List<object> valuesList = new List<object>();
                                var stringFormatValue = this._lblDescriptionLabel.Text as StringFormatValueWrapper;
                                // Each format value becomes an entry with an empty TargetValue and
                                // its own value as SourceValue, or an empty string when it has no
                                // value. For example, values "A" and one without a value give
                                // [{TargetValue:"", SourceValue:"A"}, {TargetValue:"",
                                // SourceValue:""}].
                                foreach (IValueWrapper<string> sentenceValue in stringFormatValue.Values)
                                    valuesList.Add(new  {TargetValue= string.Empty , SourceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty  });
                                // The list is serialized by the helper into the
                                // data-sentencevalues attribute, which overwrites any earlier
                                // value under that key.
                                this._lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                             }
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTableCell of element CampaignInformationAreaP2Gen.tblCampaignInformation.trDescriptionRow.tdDescriptionCell.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionCellElement()
		{
			// The text area inside this cell is built and attached only when the cell itself is
			// first created.
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell == null))
			{
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdDescriptionCell";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.CssClass = "Field";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text area is built before Add so that a non-null element is attached.
				this.InitializeDescriptionGenElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(this._txaDescriptionGen);
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTextArea of element Community.Advertising.AdCampaignEdit.txaDescriptionGen.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{
			if ((this._txaDescriptionGen == null))
			{
				// As in the name text box, one wrapper is shared by HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tooltipWrapper7 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txaDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("Community.Advertising.AdCampaignEdit.txaDescriptionGen");
				this._txaDescriptionGen.Controller = this;
				this._txaDescriptionGen.Id = "txaDescriptionGen";
				this._txaDescriptionGen.Name = "txaDescriptionGen";
				// The delegate reads the Description value each time it is invoked, while Value
				// below is read once during initialization.
				this._txaDescriptionGen.ValueNode = delegate() { 
                            return Model.CurrentCampaign.Value.Description;
                        };
				this._txaDescriptionGen.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell;
				this._txaDescriptionGen.HelpText = tooltipWrapper7;
				this._txaDescriptionGen.Title = tooltipWrapper7;
				this._txaDescriptionGen.Value = Model.CurrentCampaign.Value.Description;
				// A length limit of 500 is handed to this text area, five times the 100 given to
				// the name text box.
				this._txaDescriptionGen.MaxLength = 500;
				// When this runs through the description row, the label cell has already run, so
				// _lblDescriptionLabel is set at this point.
				this._txaDescriptionGen.AssociatedLabel = this._lblDescriptionLabel;
                // Same three-part short-circuit check as for Name: the campaign must have a value,
                // and Description must be non-null and enabled, before an identifier is attached.
                if(this.Model.CurrentCampaign.HasValue && this.Model.CurrentCampaign.Value.Description != null && this.Model.CurrentCampaign.Value.Description.IsEnabled)
				{
					// The identifier ties the model's Description value to the element name
					// "txaDescriptionGen", the label "Description" and the description label's
					// sentence code.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.Description);
					identifier1.Name = "txaDescriptionGen";
					identifier1.Label = new StringValueWrapper("Description");
					identifier1.SentenceCode = new StringValueWrapper("Community.Advertising.AdCampaignEdit.lblDescriptionLabel");
					Model.CurrentCampaign.Value.Description.NodeId = identifier1;
				}
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTableCell of element CampaignInformationAreaP2Gen.tblCampaignInformation.trDescriptionRow.tdValidation.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowValidationElement()
		{
			// This validation cell gets no CssClass here, unlike the name row's validation cell,
			// which gets "Validation".
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation == null))
			{
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdValidation";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The help text gets this cell as its parent only because the cell field is
				// assigned above, before this call.
				this.InitializeDescriptionHelpTextElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.ChildElements.Add(this._helpDescriptionHelpText);
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewHelpText of element Community.Advertising.AdCampaignEdit.helpDescriptionHelpText.
		/// </summary>
		public virtual void InitializeDescriptionHelpTextElement()
		{
			// Once built, the help text is reused on later calls; its text starts empty.
			if ((this._helpDescriptionHelpText == null))
			{
				this._helpDescriptionHelpText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText(null)
				{
					Controller = this,
					Id = "helpDescriptionHelpText",
					ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation,
					Text = new StringValueWrapper(string.Empty),
				};
			}
		}
		
		/// <summary>
		/// Method that initializes MVCViewTableRow of element CampaignInformationAreaP2Gen.tblCampaignInformation.trTargetRow.
		/// </summary>
		public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowElement()
		{
			// Follows the same pattern as the description row: assign the row, then build and add
			// the label, field and validation cells in that order.
			if ((this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow == null))
			{
				// Assigning the field before any cell is built lets each target cell read this row
				// as its ParentElement.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Controller = this;
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow";
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformation;
				// The three Add calls below fill this new collection in label, field, validation
				// order, and the row keeps them in that order.
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add call so that the field passed to Add
				// refers to a built cell.
				this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetLabelCellElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell);
				this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetCellElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell);
				this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowValidationElement();
				this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation);
			}
		}
	}
}
