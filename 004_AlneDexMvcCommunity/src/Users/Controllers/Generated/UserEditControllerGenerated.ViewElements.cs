/*
 * Builds the disability section of a user edit view as a lazily created tree of view elements: a
 * table holds rows, each row holds cells, and the cells hold a label, a radio-button field or
 * nothing. Each Initialize method creates its element only while its backing field is null. It
 * sets Controller to this controller, gives the element a fixed Id and points ParentElement at the
 * parent's field. It then calls its children's initializers and adds their fields to its own
 * collection. Initialization has to start at the table so that each parent field exists before its
 * children read it. The radio group also reads Model.CurrentUser.Value.Disabilities, so the model
 * must be loaded first.
 */
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller UserEditControllerGenerated for Controller.
	/// </summary>
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
	{
        #region View elements
        #region TableDisabilities element hierarchy.
        /// <summary>
        /// Initializes the TableDisabilities element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesElement()
		{
			// The null check makes repeated calls harmless: the table and its rows are built once
			// per controller instance, and later calls leave the existing tree as it is.
			if(_divDisabilitiesTblTableDisabilities == null)
			{
				// ParentElement is read from _divDisabilities at this moment. If that field is
				// still null, the table gets no parent, and the null check stops it from being
				// rebuilt with one later.
				_divDisabilitiesTblTableDisabilities = new MVCViewTable(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities",
					CssClass = @"Form",
					ParentElement = _divDisabilities,
				};
				// Rows enter the collection in call order, Row1 through Row7. Each Add must follow
				// its initializer because the initializer is what fills the field being added;
				// reversing a pair would add null.
				_divDisabilitiesTblTableDisabilities.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDisabilitiesTableDisabilitiesRow1Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow1);
				InitializeDisabilitiesTableDisabilitiesRow2Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow2);
				InitializeDisabilitiesTableDisabilitiesRow3Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow3);
				InitializeDisabilitiesTableDisabilitiesRow4Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow4);
				InitializeDisabilitiesTableDisabilitiesRow5Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow5);
				InitializeDisabilitiesTableDisabilitiesRow6Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow6);
				InitializeDisabilitiesTableDisabilitiesRow7Element();
				_divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow7);
			}
		}
        #region TableDisabilities TableRow1 element hierarchy.
        /// <summary>
        /// Initializes the TrRow1 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow1 == null)
			{
				// A row takes the table field as its parent, so it must be created after the table
				// has been assigned.
				_divDisabilitiesTblTableDisabilitiesTrRow1 = new MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow1",
					ParentElement = _divDisabilitiesTblTableDisabilities,
				};
				// Rows store their children in Cells, not in ChildElements. Each row here gets
				// three cells, and their CssClass values are Label, Field and Validation, in that
				// order.
				_divDisabilitiesTblTableDisabilitiesTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeDisabilitiesTableDisabilitiesRow1Cell1Element();
				_divDisabilitiesTblTableDisabilitiesTrRow1.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1);
				InitializeDisabilitiesTableDisabilitiesRow1Cell2Element();
				_divDisabilitiesTblTableDisabilitiesTrRow1.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2);
				InitializeDisabilitiesTableDisabilitiesRow1Cell3Element();
				_divDisabilitiesTblTableDisabilitiesTrRow1.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell3);
			}
		}
        #region TableDisabilities TableRow1 TableCell1 element hierarchy.
        /// <summary>
        /// Initializes the TdCell1 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Cell1Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 == null)
			{
				// The first cell holds the row's caption label, so its ParentElement is the row
				// field assigned just above.
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow1_tdCell1",
					CssClass = @"Label",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1,
				};
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuditoryGenElement();
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1.ChildElements.Add(_lblAuditoryGen);
			}
		}
        #region TableDisabilities TableRow1 TableCell1 lblAuditoryGen element.
        /// <summary>
        /// Initializes the lblAuditoryGen element.
        /// </summary>
        public virtual void InitializeAuditoryGenElement()
		{
			if(_lblAuditoryGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the label's help,
				// tooltip and visible text all show the literal "Auditory". The string passed to
				// the MVCViewLabel constructor is a separate key.
				StringValueWrapper textWrapperNb08U5QUi95EAQqisxqidQ = new StringValueWrapper("Auditory");
				_lblAuditoryGen = new MVCViewLabel("Community.Users.UserEdit.lblAuditoryGen") 
				{ 
					Controller = this,
					Id = @"lblAuditoryGen",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1,
					HelpText = textWrapperNb08U5QUi95EAQqisxqidQ,
					Title = textWrapperNb08U5QUi95EAQqisxqidQ,
					Text = textWrapperNb08U5QUi95EAQqisxqidQ
				};
				// This runs only when Text is a StringFormatValueWrapper. It turns each entry in
				// Values into an object with an empty Link and the entry's text, using an empty
				// string when HasValue is false. For example, values "a" and an unset value give
				// [{Link:"",Text:"a"},{Link:"",Text:""}].
				if(_lblAuditoryGen.Text is StringFormatValueWrapper)
				{
					var cutSentencesVavA2Eu60UGyh6ESyjHrxA = new List<dynamic>();
					StringFormatValueWrapper sentenceWrapperVavA2Eu60UGyh6ESyjHrxA = _lblAuditoryGen.Text as StringFormatValueWrapper;
					foreach(var sentenceAu3ypK3IckCjSp7pskrZgA in sentenceWrapperVavA2Eu60UGyh6ESyjHrxA.Values)
					{
						cutSentencesVavA2Eu60UGyh6ESyjHrxA.Add(new {
							Link = string.Empty,
							Text = sentenceAu3ypK3IckCjSp7pskrZgA.HasValue ? sentenceAu3ypK3IckCjSp7pskrZgA.Value : string.Empty,
						});
					}
					// The list is serialized into the data-sentencevalues HTML attribute so that
					// the rendered label carries the pieces alongside its text.
					_lblAuditoryGen.Attributes["data-sentencevalues"] = cutSentencesVavA2Eu60UGyh6ESyjHrxA.SerializeToHtmlAttribute();
				}
			}
		}
        #endregion
        #endregion
        #region TableDisabilities TableRow1 TableCell2 element hierarchy.
        /// <summary>
        /// Initializes the TdCell2 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Cell2Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2 == null)
			{
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow1_tdCell2",
					CssClass = @"Field",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1,
				};
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuditoryFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2.ChildElements.Add(_rdbgAuditoryField);
			}
		}
        #region TableDisabilities TableRow1 TableCell2 rdbgAuditoryField element.
        /// <summary>
        /// Initializes the rdbgAuditoryField element.
        /// </summary>
        public virtual void InitializeAuditoryFieldElement()
		{
			if(_rdbgAuditoryField == null)
			{
				// The radio group's help and title share an empty wrapper. Its constructor
				// receives the key for the "false" caption.
				StringValueWrapper textWrapper = new StringValueWrapper("");
				_rdbgAuditoryField = new MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgAuditoryFieldFalseText")
				{
					Controller = this,
					Id = @"rdbgAuditoryField",
					Name = @"rdbgAuditoryField",
					ValueNode = () =>
				{
					// ValueNode is a lambda, so it reads the Auditory node each time it is
					// invoked, not when the element is built. It dereferences CurrentUser.Value
					// and Disabilities.Value without checking HasValue.
					return base.Model.CurrentUser.Value.Disabilities.Value.Auditory;
				},
					CssClass = @"Width50",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2,
					HelpText = textWrapper,
					Title = textWrapper,
				};
				// Here the Auditory node is read immediately and handed to a boolean item creator
				// along with "Yes"/"No" wrappers and the true and false keys. This line uses the
				// same path without the HasValue checks of the next statement, so CurrentUser and
				// Disabilities must already hold values when the method runs.
				_rdbgAuditoryField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAuditoryField, base.Model.CurrentUser.Value.Disabilities.Value.Auditory, new StringValueWrapper("Yes"), new StringValueWrapper("No"), @"Community.Users.UserEdit.rdbgAuditoryFieldTrueText", @"Community.Users.UserEdit.rdbgAuditoryFieldFalseText");
				// A NodeId is attached only when both containers have values and Auditory is
				// non-null and IsEnabled. A disabled node keeps whatever NodeId it already had.
				if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Disabilities.HasValue && this.Model.CurrentUser.Value.Disabilities.Value.Auditory != null && this.Model.CurrentUser.Value.Disabilities.Value.Auditory.IsEnabled)
				{
					// The identifier wraps the model node and carries the group's Name,
					// "rdbgAuditoryField", which ties the model node back to this radio group.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.Disabilities.Value.Auditory) {Name = "rdbgAuditoryField"};
					this.Model.CurrentUser.Value.Disabilities.Value.Auditory.NodeId = nodeId;
				}
			}
		}
        #endregion
        #endregion
        #region TableDisabilities TableRow1 TableCell3 element hierarchy.
        /// <summary>
        /// Initializes the TdCell3 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Cell3Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell3 == null)
			{
				// The validation cell gets no ChildElements collection here and no children are
				// added; it is created only so that the row has its third cell.
				_divDisabilitiesTblTableDisabilitiesTrRow1TdCell3 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow1_tdCell3",
					CssClass = @"Validation",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1,
				};
			}
		}
        #endregion
        #endregion
        #region TableDisabilities TableRow2 element hierarchy.
        /// <summary>
        /// Initializes the TrRow2 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow2 == null)
			{
				// Row 2 repeats the Row 1 layout for the physical disability: label cell, field
				// cell and validation cell, each linked to this row.
				_divDisabilitiesTblTableDisabilitiesTrRow2 = new MVCViewTableRow(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow2",
					ParentElement = _divDisabilitiesTblTableDisabilities,
				};
				// As with Row 1, the cells are added only after their initializers have run, so
				// the collection never receives an unset field.
				_divDisabilitiesTblTableDisabilitiesTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeDisabilitiesTableDisabilitiesRow2Cell1Element();
				_divDisabilitiesTblTableDisabilitiesTrRow2.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1);
				InitializeDisabilitiesTableDisabilitiesRow2Cell2Element();
				_divDisabilitiesTblTableDisabilitiesTrRow2.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2);
				InitializeDisabilitiesTableDisabilitiesRow2Cell3Element();
				_divDisabilitiesTblTableDisabilitiesTrRow2.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell3);
			}
		}
        #region TableDisabilities TableRow2 TableCell1 element hierarchy.
        /// <summary>
        /// Initializes the TdCell1 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Cell1Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 == null)
			{
				// This cell's Label class and its parent link to Row 2 mirror the first cell of
				// Row 1.
				_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow2_tdCell1",
					CssClass = @"Label",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2,
				};
				_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePhysicalGenElement();
				_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1.ChildElements.Add(_lblPhysicalGen);
			}
		}
        #region TableDisabilities TableRow2 TableCell1 lblPhysicalGen element.
        /// <summary>
        /// Initializes the lblPhysicalGen element.
        /// </summary>
        public virtual void InitializePhysicalGenElement()
		{
			if(_lblPhysicalGen == null)
			{
				// As with the auditory label, one wrapper supplies help, title and text, here the
				// literal "Physical".
				StringValueWrapper textWrapperDTOUfYtdOEqRFCaX9go2rA = new StringValueWrapper("Physical");
				_lblPhysicalGen = new MVCViewLabel("Community.Users.UserEdit.lblPhysicalGen") 
				{ 
					Controller = this,
					Id = @"lblPhysicalGen",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1,
					HelpText = textWrapperDTOUfYtdOEqRFCaX9go2rA,
					Title = textWrapperDTOUfYtdOEqRFCaX9go2rA,
					Text = textWrapperDTOUfYtdOEqRFCaX9go2rA
				};
				// The same sentence-splitting step: each value becomes an entry with an empty
				// Link, and unset values become empty text.
				if(_lblPhysicalGen.Text is StringFormatValueWrapper)
				{
					var cutSentencesvZnVK84D2kGtdBYkJAXZWA = new List<dynamic>();
					StringFormatValueWrapper sentenceWrappervZnVK84D2kGtdBYkJAXZWA = _lblPhysicalGen.Text as StringFormatValueWrapper;
					foreach(var sentencejmHariIrk0umrerEf31P0w in sentenceWrappervZnVK84D2kGtdBYkJAXZWA.Values)
					{
						cutSentencesvZnVK84D2kGtdBYkJAXZWA.Add(new {
							Link = string.Empty,
							Text = sentencejmHariIrk0umrerEf31P0w.HasValue ? sentencejmHariIrk0umrerEf31P0w.Value : string.Empty,
						});
					}
					// The serialized pieces are stored under the same data-sentencevalues
					// attribute name used by the auditory label.
					_lblPhysicalGen.Attributes["data-sentencevalues"] = cutSentencesvZnVK84D2kGtdBYkJAXZWA.SerializeToHtmlAttribute();
				}
			}
		}
        #endregion
        #endregion
        #region TableDisabilities TableRow2 TableCell2 element hierarchy.
        /// <summary>
        /// Initializes the TdCell2 element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Cell2Element()
		{
			if(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2 == null)
			{
				// The field cell uses the Field class and sits under Row 2, matching the second
				// cell of Row 1.
				_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2 = new MVCViewTableCell(null) 
				{ 
					Controller = this,
					Id = @"divDisabilities_tblTableDisabilities_trRow2_tdCell2",
					CssClass = @"Field",
					ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2,
				};
				// The cell's collection is created before InitializePhysicalFieldElement runs, and
				// _rdbgPhysicalField is added only after that call has assigned it.
				_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePhysicalFieldElement();
				_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2.ChildElements.Add(_rdbgPhysicalField);
			}
		}
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
