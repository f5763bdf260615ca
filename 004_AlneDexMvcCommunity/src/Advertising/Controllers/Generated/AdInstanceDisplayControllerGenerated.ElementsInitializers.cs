/*
 * Builds, on first use, the controls of an ad-instance display form laid out as a table: a Name
 * row and a Description row, each with a label span, an input bound to the current model instance
 * and a help-text cell, plus the File-to-display row. Each initializer returns at once if its
 * backing field is already set; otherwise it creates the element with Controller set to this and
 * ParentElement taken from the container's field. Container initializers store themselves first,
 * then call each child initializer and add the result, so every child's ParentElement points at an
 * existing container. Inputs also tag their model node with an identifier named after the element.
 */
#region Using Directives

using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Advertising.Controllers;

#endregion Using Directives

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Community.Advertising.AdInstanceDisplay Class
	/// </summary>
	public abstract partial class AdInstanceDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceDisplayModel>
	{
		#region Elements Initializers
		
		/// <summary>
		/// Initializes spnNameLabel element
		/// </summary>
		public virtual void InitializeNameLabelElement()
		{
			// The null guard means repeated calls keep the first span and its attributes instead
			// of building a second one.
			if (_spnNameLabel == null)
			{
				// One wrapper serves as help text, title and visible text, so all three show the
				// same "Name" string.
				var spnNameLabelValue = new StringValueWrapper("Name");
				#line 43 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				// ParentElement is read from the label cell field at this moment, so if this runs
				// before that cell exists the span has no parent.
				_spnNameLabel = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnNameLabel") {Controller = this, Id = "spnNameLabel", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell, HelpText = spnNameLabelValue, Title = spnNameLabelValue, Text = spnNameLabelValue};
				#line default
				// Only a format wrapper carries placeholder values; a plain string wrapper skips
				// this block and the span gets no data-sentencevalues attribute.
				if (_spnNameLabel.Text is StringFormatValueWrapper)
				{
					// Anonymous objects are used so the serialized JSON has exactly two keys per
					// entry, name and value.
					var spnNameLabelValues = new List<object>();
					var spnNameLabelValueWrapper = _spnNameLabel.Text as StringFormatValueWrapper;
					foreach (var spnNameLabelAttributes in spnNameLabelValueWrapper.Values)
					{
						// Names are left empty and a value without HasValue becomes an empty
						// string, so two placeholders where the first holds "5" and the second
						// holds nothing give [{name:"",value:"5"},{name:"",value:""}] in order.
						spnNameLabelValues.Add(new
						{
							name = string.Empty, value = spnNameLabelAttributes.HasValue ? spnNameLabelAttributes.Value : string.Empty
						});
					}
					// The HTML-attribute variant of the serializer is used because the JSON ends
					// up inside an attribute value on the span.
					_spnNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(spnNameLabelValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdNameCell element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameCellElement()
		{
			// This cell holds the Name input; its CssClass "Field" sets it apart from the "Label"
			// and "Validation" cells of the same row.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell == null)
			{
				#line 36 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell = new MVCViewTableCell() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdNameCell", CssClass = "Field", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow};
				#line default
				// The child collection is created only inside the guard, so the text box cannot be
				// added to it twice.
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned above, so the text box built here gets this
				// cell as its parent; the call also has to come before the Add, or a null field
				// would be added.
				InitializeNameGenElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell.ChildElements.Add(_txtNameGen);
			}
		}
		
		/// <summary>
		/// Initializes txtNameGen element
		/// </summary>
		public virtual void InitializeNameGenElement()
		{
			if (_txtNameGen == null)
			{
				// An empty wrapper is shared by help text and title, so the text box carries no
				// tooltip text of its own.
				var txtNameGenEmptyValue = new StringValueWrapper("");
				#line 39 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				// Value is read once here, while ValueNode is a lambda that reads
				// Model.CurrentInstance.Value.Name again each time it is invoked; MaxLength is 100
				// here against 500 for the description.
				var txtNameGenViewElement = new MVCViewTextBox("Community.Advertising.AdInstanceDisplay.txtNameGen") {Controller = this, Id = "txtNameGen", Name = "txtNameGen", ValueNode = () => Model.CurrentInstance.Value.Name , ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell, HelpText = txtNameGenEmptyValue, Title = txtNameGenEmptyValue, Value = Model.CurrentInstance.Value.Name, MaxLength = 100};
				#line default
				// The field is assigned only after the object initializer finishes, so no other
				// initializer ever sees a half-set text box.
				this._txtNameGen = txtNameGenViewElement;
				#line 39 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				// The node is tagged only when an instance is present, its Name node is not null
				// and that node is enabled; otherwise its NodeId is left as it was.
				if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.Name != null && Model.CurrentInstance.Value.Name.IsEnabled)
				{
					#line default
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.Name);
					#line 39 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
					// The identifier's Name equals the element's Id and form Name, "txtNameGen",
					// which ties the model node to this input.
					nodeId.Name = "txtNameGen";
					#line default
					// Setting NodeId on the model node means the link lives in the model, not only
					// in the view element.
					Model.CurrentInstance.Value.Name.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdValidation element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowValidationElement()
		{
			// The validation cell is the third cell of the Name row and only hosts the help-text
			// element.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation == null)
			{
				#line 36 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation = new MVCViewTableCell() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdValidation", CssClass = "Validation", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow};
				#line default
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The help text must exist before it is added, and it takes this cell, already
				// stored above, as its parent.
				InitializeNameHelpTextElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation.ChildElements.Add(_helpNameHelpText);
			}
		}
		
		/// <summary>
		/// Initializes helpNameHelpText element
		/// </summary>
		public virtual void InitializeNameHelpTextElement()
		{
			if (_helpNameHelpText == null)
			{
				#line 7 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\HelpTextRepository.cs"
				#line 39 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				#line default
				// The help element is built with a null argument and an empty text wrapper, so it
				// renders no message until its Text is replaced.
				_helpNameHelpText = new MVCViewHelpText(null) {Controller = this, Id = "helpNameHelpText", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation, Text = new StringValueWrapper(string.Empty)};
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowElement()
		{
			// The row is stored before its cells are built so each cell initializer can point its
			// ParentElement at it.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow == null)
			{
				#line 35 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow = new MVCViewTableRow() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation};
				#line default
				// Cells are added in the order label, field, validation, and that order is the
				// column order of the row.
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells = new MVCViewTableCellCollection();
				InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionLabelCellElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell);
				InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionCellElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell);
				InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowValidationElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation);
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdDescriptionLabelCell element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionLabelCellElement()
		{
			// Label cell for the Description row, styled "Label".
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell == null)
			{
				#line 35 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell = new MVCViewTableCell() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdDescriptionLabelCell", CssClass = "Label", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow};
				#line default
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after the cell field is set so the span's ParentElement resolves to this
				// cell.
				InitializeDescriptionLabelElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(_spnDescriptionLabel);
			}
		}
		
		/// <summary>
		/// Initializes spnDescriptionLabel element
		/// </summary>
		public virtual void InitializeDescriptionLabelElement()
		{
			if (_spnDescriptionLabel == null)
			{
				// The same wrapper feeds help text, title and text, here with the string
				// "Description".
				var spnDescriptionLabelValue = new StringValueWrapper("Description");
				#line 45 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				// The parent read here is the label cell stored just before this initializer is
				// called from the cell initializer.
				_spnDescriptionLabel = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnDescriptionLabel") {Controller = this, Id = "spnDescriptionLabel", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell, HelpText = spnDescriptionLabelValue, Title = spnDescriptionLabelValue, Text = spnDescriptionLabelValue};
				#line default
				// This block runs only for a format wrapper and works like the Name label: each
				// value becomes an entry with an empty name and its value, or an empty string when
				// it has none.
				if (_spnDescriptionLabel.Text is StringFormatValueWrapper)
				{
					var spnDescriptionLabelValues = new List<object>();
					var spnDescriptionLabelValueWrapper = _spnDescriptionLabel.Text as StringFormatValueWrapper;
					foreach (var spnDescriptionLabelAttributes in spnDescriptionLabelValueWrapper.Values)
					{
						spnDescriptionLabelValues.Add(new
						{
							name = string.Empty, value = spnDescriptionLabelAttributes.HasValue ? spnDescriptionLabelAttributes.Value : string.Empty
						});
					}
					// The serialized list goes into the same data-sentencevalues attribute key as
					// for the Name label.
					_spnDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(spnDescriptionLabelValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdDescriptionCell element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionCellElement()
		{
			// Field cell for the Description input, styled "Field" like the Name field cell.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell == null)
			{
				#line 35 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell = new MVCViewTableCell() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdDescriptionCell", CssClass = "Field", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow};
				#line default
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add so that a built text area, not null, goes into the child
				// collection.
				InitializeDescriptionGenElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(_txaDescriptionGen);
			}
		}
		
		/// <summary>
		/// Initializes txaDescriptionGen element
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{
			if (_txaDescriptionGen == null)
			{
				// Empty wrapper shared by help text and title, as for the Name text box.
				var txaDescriptionGenEmptyValue = new StringValueWrapper("");
				#line 37 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				// A text area rather than a text box, limited to 500 characters; Value is taken
				// now and ValueNode reads Model.CurrentInstance.Value.Description again each time
				// it is called.
				var txaDescriptionGenViewElement = new MVCViewTextArea("Community.Advertising.AdInstanceDisplay.txaDescriptionGen") {Controller = this, Id = "txaDescriptionGen", Name = "txaDescriptionGen", ValueNode = () => Model.CurrentInstance.Value.Description , ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell, HelpText = txaDescriptionGenEmptyValue, Title = txaDescriptionGenEmptyValue, Value = Model.CurrentInstance.Value.Description, MaxLength = 500};
				#line default
				// Stored only after construction is complete.
				this._txaDescriptionGen = txaDescriptionGenViewElement;
				#line 37 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				// Tagging needs the instance to be present and the Description node to be non-null
				// and enabled; a disabled node is left untagged.
				if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.Description != null && Model.CurrentInstance.Value.Description.IsEnabled)
				{
					#line default
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.Description);
					#line 37 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
					// The name "txaDescriptionGen" matches this input's Id and form Name.
					nodeId.Name = "txaDescriptionGen";
					#line default
					Model.CurrentInstance.Value.Description.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdValidation element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowValidationElement()
		{
			// Third cell of the Description row, styled "Validation", holding only the help text.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation == null)
			{
				#line 35 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation = new MVCViewTableCell() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdValidation", CssClass = "Validation", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow};
				#line default
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Built before the Add so a non-null help element is added, with this stored cell
				// as its parent.
				InitializeDescriptionHelpTextElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation.ChildElements.Add(_helpDescriptionHelpText);
			}
		}
		
		/// <summary>
		/// Initializes helpDescriptionHelpText element
		/// </summary>
		public virtual void InitializeDescriptionHelpTextElement()
		{
			if (_helpDescriptionHelpText == null)
			{
				#line 7 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\HelpTextRepository.cs"
				#line 37 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				#line default
				// Starts with an empty text wrapper and a null constructor argument, like the Name
				// help text.
				_helpDescriptionHelpText = new MVCViewHelpText(null) {Controller = this, Id = "helpDescriptionHelpText", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation, Text = new StringValueWrapper(string.Empty)};
			}
		}
		
		/// <summary>
		/// Initializes fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow element
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowElement()
		{
			// The File-to-display row follows the same three-cell pattern and is stored before its
			// cells so they can take it as their parent.
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow == null)
			{
				#line 37 "E:\Projects\Disertatie\AlneDex\CommunityBusiness\Mvc\Advertising\Views\AdInstanceDisplay\AdInstanceDisplay.xml"
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow = new MVCViewTableRow() {Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trFileToDisplayRow", ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation};
				#line default
				// A new cell collection per row; the three cells are appended below in label,
				// field, validation order.
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs just before its Add, so a built cell rather than null
				// goes into the collection.
				InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayLabelCellElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell);
				InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowFileToDisplayCellElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell);
				InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowValidationElement();
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation);
			}
		}
		#endregion
	}
}
