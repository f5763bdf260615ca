/*
 * Builds part of the ride configuration table on the procedure reply edit page: the field and
 * validation cells of the ride description row, a note row shown when the request has no public
 * operation, and the start of the public operation row. Each Initialize method creates its element
 * only while its field is still null, wires in the controller, id, CSS class and parent, and
 * registers it with AddViewElementInstance under a fixed key. Row and cell methods assign their
 * own field first and only then call the initializers of their children, so each child can read
 * that field as its ParentElement. The order of those calls also sets the order of cells and
 * children in each collection.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller class for 'ProcedureReplyEdit'
	/// </summary>
	
	public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{
		/// <summary>
		/// Method for initializing the _trRideDescriptionRowTdCell2
		/// </summary>
		public virtual void InitializeRideDescriptionRowCell2Element()
		{
			// The null check makes repeated calls return early, so the cell and its text box are
			// built and registered only once per controller instance.
			if(_trRideDescriptionRowTdCell2 == null)
			{
				_trRideDescriptionRowTdCell2 = new MVCViewTableCell();
				_trRideDescriptionRowTdCell2.Controller = this;
				_trRideDescriptionRowTdCell2.Id = "trRideDescriptionRow_tdCell2";
				_trRideDescriptionRowTdCell2.CssClass = "Field";
				// The parent row comes from a field this method does not assign; if it runs before
				// that row field is set, ParentElement stays null.
				_trRideDescriptionRowTdCell2.ParentElement = _trRideDescriptionRow;
				_trRideDescriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				// The text box is created before it is added; the initializer keeps it when it
				// already exists, so the same instance is added here.
				InitializeRideDescription1GenElement();
				_trRideDescriptionRowTdCell2.ChildElements.Add(_txtRideDescription1Gen);
				
				AddViewElementInstance("RideDescriptionRowCell2", _trRideDescriptionRowTdCell2); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _txtRideDescription1Gen
		/// </summary>
		public virtual void InitializeRideDescription1GenElement()
		{
			if(_txtRideDescription1Gen == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both show the same
				// text.
				StringValueWrapper helpTextWrapper = new StringValueWrapper("");
				
				// The constructor argument is the sentence key for this text box, in the same
				// dotted form as the SentenceCode set below.
				_txtRideDescription1Gen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyEdit.txtRideDescription1Gen");
				_txtRideDescription1Gen.Controller = this;
				_txtRideDescription1Gen.Id = "txtRideDescription1Gen";
				_txtRideDescription1Gen.Name = "txtRideDescription1Gen";
				// ValueNode is a lambda, so it reaches Model.Ride.Value.Description whenever it is
				// invoked, while Value below is assigned once from the model as it stands during
				// initialization.
				_txtRideDescription1Gen.ValueNode = () => Model.Ride.Value.Description;
				_txtRideDescription1Gen.ParentElement = _trRideDescriptionRowTdCell2;
				_txtRideDescription1Gen.HelpText = helpTextWrapper;
				_txtRideDescription1Gen.Title = helpTextWrapper;
				
				_txtRideDescription1Gen.Value = Model.Ride.Value.Description;
                // Limits the description input to 200 characters.
                _txtRideDescription1Gen.MaxLength = 200;
				// Links the text box to its caption label by object reference, while the public
				// operation label below links to its field only by an id string.
				_txtRideDescription1Gen.AssociatedLabel = _lblRideDescriptionGen;
				// A node identifier is attached only when Ride has a value, Description is not
				// null and Description is enabled; in every other case Description.NodeId is left
				// unchanged.
				if (Model.Ride.HasValue)
				{
					if (Model.Ride.Value.Description != null)
					{
						if (Model.Ride.Value.Description.IsEnabled)
						{
							MVCViewElementNodeIdentifier labelNodeIdentifierForRideDescription = new MVCViewElementNodeIdentifier(Model.Ride.Value.Description);
							// The Name matches the text box Name set above, and the SentenceCode
							// is the caption label's key, not the text box's own.
							labelNodeIdentifierForRideDescription.Name = "txtRideDescription1Gen";
							labelNodeIdentifierForRideDescription.Label = new StringValueWrapper("Ride Description:");
							labelNodeIdentifierForRideDescription.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureReplyEdit.lblRideDescriptionGen");
							Model.Ride.Value.Description.NodeId = labelNodeIdentifierForRideDescription;
						}
					}
				}
				
				AddViewElementInstance("RideDescription1Gen", _txtRideDescription1Gen);
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRideDescriptionRowTdCell3
		/// </summary>
		public virtual void InitializeRideDescriptionRowCell3Element()
		{
			if(_trRideDescriptionRowTdCell3 == null)
			{
				_trRideDescriptionRowTdCell3 = new MVCViewTableCell();
				_trRideDescriptionRowTdCell3.Controller = this;
				_trRideDescriptionRowTdCell3.Id = "trRideDescriptionRow_tdCell3";
				// The third cell of each row gets the Validation class and no children here.
				_trRideDescriptionRowTdCell3.CssClass = "Validation";
				_trRideDescriptionRowTdCell3.ParentElement = _trRideDescriptionRow;
				
				AddViewElementInstance("RideDescriptionRowCell3", _trRideDescriptionRowTdCell3); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRidePublicOperationNoteRow
		/// </summary>
		public virtual void InitializeRidePublicOperationNoteRowElement()
		{
			if(_trRidePublicOperationNoteRow == null)
			{
				_trRidePublicOperationNoteRow = new MVCViewTableRow();
				_trRidePublicOperationNoteRow.Controller = this;
				_trRidePublicOperationNoteRow.Id = "trRidePublicOperationNoteRow";
				// The lambda reads Model each time the wrapper evaluates it. Example:
				// IsRequestPublicOperation null gives false (hidden), false gives true (shown),
				// true gives false (hidden). A missing value therefore hides the note just as an
				// existing public operation does.
				_trRidePublicOperationNoteRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsRequestPublicOperation.HasValue && Model.IsRequestPublicOperation.Value == false);
				_trRidePublicOperationNoteRow.ParentElement = _tblRideConfigurationTable;
				_trRidePublicOperationNoteRow.Cells = new MVCViewTableCellCollection();				
				// Cell1 is added before Cell3 and the row has no Cell2; Cell1 spans two columns to
				// make up for it.
				InitializeRidePublicOperationNoteRowCell1Element();
				_trRidePublicOperationNoteRow.Cells.Add(_trRidePublicOperationNoteRowTdCell1);				
				InitializeRidePublicOperationNoteRowCell3Element();
				_trRidePublicOperationNoteRow.Cells.Add(_trRidePublicOperationNoteRowTdCell3);
				
				AddViewElementInstance("RidePublicOperationNoteRow", _trRidePublicOperationNoteRow); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRidePublicOperationNoteRowTdCell1
		/// </summary>
		public virtual void InitializeRidePublicOperationNoteRowCell1Element()
		{
			if(_trRidePublicOperationNoteRowTdCell1 == null)
			{
				_trRidePublicOperationNoteRowTdCell1 = new MVCViewTableCell();
				_trRidePublicOperationNoteRowTdCell1.Controller = this;
				_trRidePublicOperationNoteRowTdCell1.Id = "trRidePublicOperationNoteRow_tdCell1";
				_trRidePublicOperationNoteRowTdCell1.CssClass = "Label";
				_trRidePublicOperationNoteRowTdCell1.ParentElement = _trRidePublicOperationNoteRow;
				// With a span of 2 plus the single validation cell, this row covers three columns,
				// the same as the Cell1, Cell2 and Cell3 of the public operation row.
				_trRidePublicOperationNoteRowTdCell1.ColumnSpan = new IntValueWrapper(2);
				_trRidePublicOperationNoteRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				InitializeTheSystemDetectedThatTheOperatGenElement();
				_trRidePublicOperationNoteRowTdCell1.ChildElements.Add(_lblTheSystemDetectedThatTheOperatGen);
				_trRidePublicOperationNoteRowTdCell1.ColumnSpan = new IntValueWrapper(2);
				
				AddViewElementInstance("RidePublicOperationNoteRowCell1", _trRidePublicOperationNoteRowTdCell1); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _lblTheSystemDetectedThatTheOperatGen
		/// </summary>
		public virtual void InitializeTheSystemDetectedThatTheOperatGenElement()
		{
			if(_lblTheSystemDetectedThatTheOperatGen == null)
			{
				// The label text is a literal; the sentence key passed to the constructor below
				// identifies the same text.
				StringValueWrapper textStringWrapper = new StringValueWrapper("The system detected that the operation of this request does not have a public operation, please select one:");
				
				_lblTheSystemDetectedThatTheOperatGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblTheSystemDetectedThatTheOperatGen");
				_lblTheSystemDetectedThatTheOperatGen.Controller = this;
				_lblTheSystemDetectedThatTheOperatGen.Id = "lblTheSystemDetectedThatTheOperatGen";
				_lblTheSystemDetectedThatTheOperatGen.ParentElement = _trRidePublicOperationNoteRowTdCell1;
				// HelpText, Title and Text all share this one wrapper.
				_lblTheSystemDetectedThatTheOperatGen.HelpText = textStringWrapper;
				_lblTheSystemDetectedThatTheOperatGen.Title = textStringWrapper;
				
				_lblTheSystemDetectedThatTheOperatGen.Text = textStringWrapper;
				// This branch runs only when Text holds a StringFormatValueWrapper. Each of its
				// values becomes a pair with an empty key and the value's text, or an empty string
				// when it has no value. The list is then written into the data-sentencevalues
				// attribute. Example: values "A" and one with no value give two pairs, with values
				// "A" and "".
				if(_lblTheSystemDetectedThatTheOperatGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper textSpaceSeparatedWords = _lblTheSystemDetectedThatTheOperatGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> word in textSpaceSeparatedWords.Values)
                    {
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, word.HasValue ? word.Value : string.Empty));
                    }
                    
                    _lblTheSystemDetectedThatTheOperatGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
				
				AddViewElementInstance("TheSystemDetectedThatTheOperatGen", _lblTheSystemDetectedThatTheOperatGen);
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRidePublicOperationNoteRowTdCell3
		/// </summary>
		public virtual void InitializeRidePublicOperationNoteRowCell3Element()
		{
			if(_trRidePublicOperationNoteRowTdCell3 == null)
			{
				_trRidePublicOperationNoteRowTdCell3 = new MVCViewTableCell();
				_trRidePublicOperationNoteRowTdCell3.Controller = this;
				_trRidePublicOperationNoteRowTdCell3.Id = "trRidePublicOperationNoteRow_tdCell3";
				_trRidePublicOperationNoteRowTdCell3.CssClass = "Validation";
				// Same as the other validation cells: it gets a parent and is registered, with no
				// children added here.
				_trRidePublicOperationNoteRowTdCell3.ParentElement = _trRidePublicOperationNoteRow;
				
				AddViewElementInstance("RidePublicOperationNoteRowCell3", _trRidePublicOperationNoteRowTdCell3); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRidePublicOperationRow
		/// </summary>
		public virtual void InitializeRidePublicOperationRowElement()
		{
			if(_trRidePublicOperationRow == null)
			{
				// The row field is assigned before the three cell initializers run, because each
				// cell reads it as its ParentElement.
				_trRidePublicOperationRow = new MVCViewTableRow();
				_trRidePublicOperationRow.Controller = this;
				_trRidePublicOperationRow.Id = "trRidePublicOperationRow";
				_trRidePublicOperationRow.ParentElement = _tblRideConfigurationTable;
				_trRidePublicOperationRow.Cells = new MVCViewTableCellCollection();				
				// The cells are added in call order Cell1, Cell2, Cell3, so changing these calls
				// reorders the row's cells.
				InitializeRidePublicOperationRowCell1Element();
				_trRidePublicOperationRow.Cells.Add(_trRidePublicOperationRowTdCell1);				
				InitializeRidePublicOperationRowCell2Element();
				_trRidePublicOperationRow.Cells.Add(_trRidePublicOperationRowTdCell2);				
				InitializeRidePublicOperationRowCell3Element();
				_trRidePublicOperationRow.Cells.Add(_trRidePublicOperationRowTdCell3);
				
				AddViewElementInstance("RidePublicOperationRow", _trRidePublicOperationRow); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRidePublicOperationRowTdCell1
		/// </summary>
		public virtual void InitializeRidePublicOperationRowCell1Element()
		{
			if(_trRidePublicOperationRowTdCell1 == null)
			{
				_trRidePublicOperationRowTdCell1 = new MVCViewTableCell();
				_trRidePublicOperationRowTdCell1.Controller = this;
				_trRidePublicOperationRowTdCell1.Id = "trRidePublicOperationRow_tdCell1";
				_trRidePublicOperationRowTdCell1.CssClass = "Label";
				_trRidePublicOperationRowTdCell1.ParentElement = _trRidePublicOperationRow;
				_trRidePublicOperationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				// The label is initialized after this cell is assigned, so its ParentElement
				// refers to this cell.
				InitializeRidePublicOperationGenElement();
				_trRidePublicOperationRowTdCell1.ChildElements.Add(_lblRidePublicOperationGen);
				
				AddViewElementInstance("RidePublicOperationRowCell1", _trRidePublicOperationRowTdCell1); 
			}
		}
		
		/// <summary>
		/// Method for initializing the _lblRidePublicOperationGen
		/// </summary>
		public virtual void InitializeRidePublicOperationGenElement()
		{
			if(_lblRidePublicOperationGen == null)
			{
				StringValueWrapper textStringWrapper = new StringValueWrapper("Ride Public Operation:");
				
				_lblRidePublicOperationGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblRidePublicOperationGen");
				_lblRidePublicOperationGen.Controller = this;
				_lblRidePublicOperationGen.Id = "lblRidePublicOperationGen";
				_lblRidePublicOperationGen.ParentElement = _trRidePublicOperationRowTdCell1;
				_lblRidePublicOperationGen.HelpText = textStringWrapper;
				_lblRidePublicOperationGen.Title = textStringWrapper;
				
				_lblRidePublicOperationGen.Text = textStringWrapper;
				// The link is by id only. The label points at an element whose Id must be
				// "txtPublicOperationText", and nothing in this method checks that such an element
				// exists.
				_lblRidePublicOperationGen.AssociatedElementId = "txtPublicOperationText";
				// The same sentence-values step as in the note label, run only when Text holds a
				// StringFormatValueWrapper.
				if(_lblRidePublicOperationGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper textSpaceSeparatedWords = _lblRidePublicOperationGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> word in textSpaceSeparatedWords.Values)
                    {
                        sentenceValuesList.Add(new KeyValuePair<string, string>(string.Empty, word.HasValue ? word.Value : string.Empty));
                    }
                    
                    _lblRidePublicOperationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
				
				AddViewElementInstance("RidePublicOperationGen", _lblRidePublicOperationGen);
			}
		}
		
		/// <summary>
		/// Method for initializing the _trRidePublicOperationRowTdCell2
		/// </summary>
		public virtual void InitializeRidePublicOperationRowCell2Element()
		{
			if(_trRidePublicOperationRowTdCell2 == null)
			{
				_trRidePublicOperationRowTdCell2 = new MVCViewTableCell();
				_trRidePublicOperationRowTdCell2.Controller = this;
				_trRidePublicOperationRowTdCell2.Id = "trRidePublicOperationRow_tdCell2";
				_trRidePublicOperationRowTdCell2.CssClass = "Field";
				_trRidePublicOperationRowTdCell2.ParentElement = _trRidePublicOperationRow;
				_trRidePublicOperationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
				// The public operation lookup is created first so that the field added next holds
				// an instance rather than null.
				InitializePublicOperationElement();
				_trRidePublicOperationRowTdCell2.ChildElements.Add(_lkpPublicOperation);
				
				AddViewElementInstance("RidePublicOperationRowCell2", _trRidePublicOperationRowTdCell2); 
			}
		}
	}
}
