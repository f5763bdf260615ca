/*
 * Builds, on demand, the view-element tree for the holiday identification table: a table of five
 * rows whose rows shown here each hold a label cell, a field cell and a validation cell. Each
 * Initialize method creates its element only while its backing field is still null, sets
 * Controller, Id, CSS class and ParentElement, then calls the initializers of its children and
 * appends what they stored. The parent's field must be assigned before its children are
 * initialized, because each child reads that field as its ParentElement. The public-holiday text
 * box takes its value from Model.HolidayToEdit and is editable only in the Create perspective.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Net.Mime;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ModalBlocks;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SecurityProvider.Attributes;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for individual HolidayEdit user interface.
	/// </summary>
	public abstract partial class HolidayEditControllerGenerated : CommunityControllerBase<HolidayEditModel>
	{
		#region Creation routines

		#region CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable

		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableElement()
		{
			// The null guard makes the method idempotent: a second call keeps the existing table
			// and does not append its rows again.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable == null)
			{
				// ParentElement reads the fieldset field as it stands now, so the fieldset should
				// be initialized first or the table gets a null parent.
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable",
					CssClass = "Form",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSet
				};
				
				// The collection is created before any row is added. Rows are appended in call
				// order, so Row0 through Row4 keep that order in ChildElements.
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each row initializer stores its row in a field that the next line adds. Swapping
				// the two lines would add the field's previous value, which is null on a first
				// run.
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0);
				
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1);
				
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow2Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow2);
				
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow3Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow3);
				
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow4Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable.ChildElements.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow4);
			}
		}
		
		#region Row 0
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Element()
		{
			// Guarding on the row's own field lets this method run on its own or from the table
			// initializer without creating a second row.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable
				};
				
				// Cells go into a dedicated cell collection rather than ChildElements. They are
				// added in the order label, field, validation.
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0.Cells = new MVCViewTableCellCollection();
				
				// Cell 1 is built before cell 2 so that the label exists when the text box in cell
				// 2 links back to it through AssociatedLabel.
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Cell1Element();
				
				// Each Add follows the initializer that fills the field being added, so the cell
				// is never null here on a first pass.
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1);
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Cell2Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2);
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Cell3Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell3);
			}
		}
		
		#region Cell 1
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0_tdCell1.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Cell1Element()
		{
			// The label cell is created once; its CSS class "Label" sets it apart from the "Field"
			// and "Validation" cells of the same row.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0
				};
				
				// The label becomes the cell's only child.
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializePublicHolidayIdLabelElement();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1.ChildElements.Add(_lblPublicHolidayIdLabel);
			}
		}
		
		/// <summary>
		/// Initialize element PublicHolidayIdLabel.
		/// </summary>
		public virtual void InitializePublicHolidayIdLabelElement()
		{
			// If the label already exists, none of this runs, including the screen-code
			// registration below.
			if (_lblPublicHolidayIdLabel == null)
			{
				// The same screen code is passed from every label initializer in this class, so
				// AddIfNew keeps the list from growing with each label.
				IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayEdit");
				// The constructor argument is the sentence code shared with the text box and its
				// node identifier. AssociatedElementId points at the text box's Id
				// "txtPublicHolidayId".
				_lblPublicHolidayIdLabel = new MVCViewLabel("Community.Tendering.HolidayEdit.txtPublicHolidayId")
				{
					Controller = this,
					Id = "lblPublicHolidayIdLabel",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell1,
					AssociatedElementId = "txtPublicHolidayId"
				};
				
				// The plain English text is assigned first; the branch below runs only when the
				// assigned object is a StringFormatValueWrapper.
				_lblPublicHolidayIdLabel.Text = new StringValueWrapper("Public Holiday Reference");
				if (_lblPublicHolidayIdLabel.Text is StringFormatValueWrapper)
				{
					// For a format with two values, one holding "X" and one without a value, the
					// list becomes [{key:"", value:"X"}, {key:"", value:""}].
					List<object> attributes = new List<object>();
					StringFormatValueWrapper format = _lblPublicHolidayIdLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
					    // Every entry gets an empty key, and a value that has none is written as
					    // an empty string, so the list has one entry per format value in order.
					    attributes.Add(new
					    {
					        key = string.Empty,
					        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					    });
					}
					// The list is serialized for use as an HTML attribute and stored under
					// data-sentencevalues on the label.
					_lblPublicHolidayIdLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
			}
		}
		
		#endregion
		#region Cell 2
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0_tdCell2.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Cell2Element()
		{
			// The field cell holding the text box is created once and appended as the second cell
			// of Row0.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0
				};
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializePublicHolidayIdElement();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2.ChildElements.Add(_txtPublicHolidayId);
			}
		}
		
		/// <summary>
		/// Initialize element PublicHolidayId.
		/// </summary>
		public virtual void InitializePublicHolidayIdElement()
		{
			// The text box, its label link and its node identifier are set up together only on the
			// first call.
			if (_txtPublicHolidayId == null)
			{
				// The node identifier stays null unless the condition below holds.
				MVCViewElementNodeIdentifier nodeIdentifier = null;
				// One wrapper instance is used for both HelpText and Title, so the two share the
				// same object.
				StringValueWrapper toolTipStringValueWrapper = new StringValueWrapper("");
				
				// ValueNode is a delegate that reads the model again each time it is invoked,
				// while Value holds what the model returned at creation. IsEnabled compares the
				// current perspective with Create, so the box is editable only while creating a
				// holiday. Input is limited to 50 characters.
				_txtPublicHolidayId = new MVCViewTextBox("Community.Tendering.HolidayEdit.txtPublicHolidayId")
				{
					Controller = this,
					Id = "txtPublicHolidayId",
					Name = "PublicHolidayId",
					ValueNode = () => Model.HolidayToEdit.Value.PublicHolidayId,
					IsEnabled = object.Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.Create),
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell2,
					HelpText = toolTipStringValueWrapper,
					Title = toolTipStringValueWrapper,
					Value = Model.HolidayToEdit.Value.PublicHolidayId,
					MaxLength = 50
				};
				// This back link relies on the label field set in cell 1. If this method ran
				// before the label initializer, AssociatedLabel would be null.
				_txtPublicHolidayId.AssociatedLabel = _lblPublicHolidayIdLabel;
				
				// A node identifier is attached only when a holiday is present, its
				// PublicHolidayId node is not null, and that node is enabled.
				if (Model.HolidayToEdit.HasValue && !object.ReferenceEquals(Model.HolidayToEdit.Value.PublicHolidayId, null) && Model.HolidayToEdit.Value.PublicHolidayId.IsEnabled)
				{
					// The identifier repeats the text box name, the label text and the sentence
					// code used above, so the node can be matched to this element and its label.
					nodeIdentifier = new MVCViewElementNodeIdentifier(Model.HolidayToEdit.Value.PublicHolidayId);
					nodeIdentifier.Name = "txtPublicHolidayId";
					nodeIdentifier.Label = new StringValueWrapper("Public Holiday Reference");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.HolidayEdit.txtPublicHolidayId");
					// The identifier is stored on the model node itself, so it travels with the
					// model value rather than with the text box.
					Model.HolidayToEdit.Value.PublicHolidayId.NodeId = nodeIdentifier;
				}
			}
		}
		
		#endregion
		#region Cell 3
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0_tdCell3.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow0Cell3Element()
		{
			// The validation cell sets only Id, CSS class "Validation" and parent; here it gets no
			// child collection and no children.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell3 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow0_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow0
				};
			}
		}
		
		#endregion
		#endregion
		#region Row 1
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Element()
		{
			// Row1 follows the same pattern as Row0 and is guarded by its own field, so repeated
			// calls add no second set of cells.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTable
				};
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// As in Row0, the label cell is initialized before the field cell, and each Add
				// follows the initializer that fills its field.
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Cell1Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1);
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Cell2Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2);
				InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Cell3Element();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell3);
			}
		}
		
		#region Cell 1
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1_tdCell1.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Cell1Element()
		{
			// The label cell for the name is created once under Row1 with CSS class "Label".
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1
				};
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeNameLabelElement();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1.ChildElements.Add(_lblNameLabel);
			}
		}
		
		/// <summary>
		/// Initialize element NameLabel.
		/// </summary>
		public virtual void InitializeNameLabelElement()
		{
			// The name label is built only once; its sentence code and AssociatedElementId refer
			// to "txtName".
			if (_lblNameLabel == null)
			{
				// This passes the same screen code as the public-holiday label, so only the first
				// label to run adds it.
				IncludedScreenCodes.AddIfNew("Community.Tendering.HolidayEdit");
				_lblNameLabel = new MVCViewLabel("Community.Tendering.HolidayEdit.txtName")
				{
					Controller = this,
					Id = "lblNameLabel",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell1,
					AssociatedElementId = "txtName"
				};
				
				// The text is a plain wrapper holding "Name"; the branch below applies only when
				// the assigned object is a StringFormatValueWrapper.
				_lblNameLabel.Text = new StringValueWrapper("Name");
				if (_lblNameLabel.Text is StringFormatValueWrapper)
				{
					List<object> attributes = new List<object>();
					StringFormatValueWrapper format = _lblNameLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
					    attributes.Add(new
					    {
					        key = string.Empty,
					        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
					    });
					}
					// This attribute holds one empty-key entry for each format value, as built for
					// the public-holiday label.
					_lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
				}
			}
		}
		
		#endregion
		#region Cell 2
		
		/// <summary>
		/// Initialize element CTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1_tdCell2.
		/// </summary>
		public virtual void InitializeCTC1HolidayIdentificationFieldSetHolidayIdentificationTableRow1Cell2Element()
		{
			// The field cell for the name is created once with CSS class "Field" and parented to
			// Row1.
			if (_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2 == null)
			{
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsHolidayIdentificationFieldSet_tblHolidayIdentificationTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1
				};
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The text box is added right after this call, so InitializeNameElement must leave
				// _txtName set or a null child is added.
				InitializeNameElement();
				
				_tdCTC1FdsHolidayIdentificationFieldSetTblHolidayIdentificationTableTrRow1TdCell2.ChildElements.Add(_txtName);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
