/*
 * Lazily builds part of the element tree for a support data edit form: table rows, their cells,
 * labels and a description text area, each stored in a field and created only while that field is
 * still null. A row initializer creates the row, then calls one initializer per cell and adds that
 * cell's field to the row's Cells; a cell initializer does the same for its label or input. Every
 * element gets this controller, an Id and a ParentElement read from its container's field at call
 * time, so containers must be built first. The description text area reads Model.CurrentData and
 * Model.CurrentPerspective, so the model must be populated before it is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Common.Contract;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.TreeModelProcessors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContainerElements;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.SupportData.Controllers.Generated;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.DataContracts.SupportData;
using AlneDex.Services.Community.Contracts.MessageContracts.Events.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel>
	{
		#region TableRow 1st level elements initialization

		#region trRow_SupportDataType Elements initialization

		/// <summary>
		/// Builds the third (validation) cell of the support data type row; it has no children, and
		/// its ParentElement is whatever _trRowSupportDataType holds when this runs, so it stays
		/// null if the row is built afterwards.
		/// </summary>
		public virtual void InitializeRowSupportDataTypeCell3Element()
		{
			// The null check makes repeated calls no-ops that keep the same instance, and lets an
			// override assign the field beforehand to skip the default construction.
			if (_trRowSupportDataTypeTdCell3 == null)
			{
				_trRowSupportDataTypeTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trRowSupportDataType_tdCell3",
					CssClass = "Validation",
					ParentElement = _trRowSupportDataType,
				};
			}
		}

		#endregion

		#endregion

		#region TableRow 2nd level elements initialization

		#region fdsDetailsP2Gen_tblHeaderTable_trRow2 Elements initialization

		/// <summary>
		/// Builds header row 2, which holds the Description label cell, the description text area
		/// cell and a validation cell, in that column order.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow2 == null)
			{
				// The row field is assigned before any cell initializer runs, because each cell
				// copies this field into its ParentElement.
				_fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2";
				_fdsDetailsP2GenTblHeaderTableTrRow2.ParentElement = _fdsDetailsP2GenTblHeaderTable;
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

				// Add reads the field after the initializer has run, so the initializer (or an
				// override of it) must leave the field set; the cell 1 to cell 3 call order also
				// fixes the column order.
				InitializeDetailsP2GenHeaderTableRow2Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
				InitializeDetailsP2GenHeaderTableRow2Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
				InitializeDetailsP2GenHeaderTableRow2Cell3Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3);
			}
		}
		
		#endregion

		#endregion

		#region TableRow 3rd level elements initialization

		#region fdsDetailsP2Gen_tblHeaderTable_trRow2 Elements initialization

		/// <summary>
		/// Builds the label column of row 2 and places the Description label inside it.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1";
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.CssClass = "Label";
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The cell field is already set at this point, so the label's ParentElement points
				// at this cell.
				InitializeDescriptionGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblDescriptionGen);
			}
		}
		/// <summary>
		/// Builds the Description label; the constructor argument is the sentence code that is also
		/// reused as the text area's node identifier sentence code below.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
		{			
			if (_lblDescriptionGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var lblDescriptionGenText = new StringValueWrapper( "Description" );
				_lblDescriptionGen = new MVCViewLabel("Community.SupportData.SupportDataEdit.lblDescriptionGen");
				_lblDescriptionGen.Controller = this;
				_lblDescriptionGen.Id = "lblDescriptionGen";
				_lblDescriptionGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
				
				_lblDescriptionGen.HelpText = lblDescriptionGenText;
				_lblDescriptionGen.Title = lblDescriptionGenText;
				_lblDescriptionGen.Text = lblDescriptionGenText;
				// Ties the label to the element whose Id is txaDescription, the text area built in
				// the next cell.
				_lblDescriptionGen.AssociatedElementId = "txaDescription";
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with an empty sentenceCode and the value, or an empty string when it has
				// none; for example, values "A" and a missing one give [{sentenceCode "",
				// fieldValue "A"}, {sentenceCode "", fieldValue ""}].
				if (_lblDescriptionGen.Text is StringFormatValueWrapper) // adds sentence values to support getting correct sentence and updating when viewing review.
				{
					var iStringValue = new List<object>();
					var sfvwText = _lblDescriptionGen.Text as StringFormatValueWrapper;
					foreach (var item in sfvwText.Values)
					{
						iStringValue.Add(
							new
							{
								sentenceCode = String.Empty,
								fieldValue = item.HasValue ? item.Value : String.Empty
							});
					}
					_lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(iStringValue); // serialize values as a sentence values
				}
			}
		}
		
		#endregion

		#region fdsDetailsP2Gen_tblHeaderTable_trRow2 Elements initialization

		/// <summary>
		/// Builds the input column of row 2 and places the description text area inside it.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2";
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.CssClass = "Field";
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeDescriptionElement();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_txaDescription);
			}
		}

		/// <summary>
		/// Builds the description text area; it is configured in a local and stored in the field
		/// only once it is set up.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (_txaDescription == null)
			{
				MVCViewTextArea iDescriptionTextArea = new MVCViewTextArea("Community.SupportData.SupportDataEdit.txaDescription");
				iDescriptionTextArea.Controller = this;
				iDescriptionTextArea.Id = "txaDescription";
				iDescriptionTextArea.Name = "txaDescription";
				// ValueNode is a lambda, so Description is read when the lambda is invoked,
				// against whatever Model.CurrentData holds then, not at construction.
				iDescriptionTextArea.ValueNode = () => Model.CurrentData.Value.Description;
				// Editable in every perspective except View; the flag is fixed when the element is
				// created, so a later perspective change does not update an element that already
				// exists.
				iDescriptionTextArea.IsEnabled = !Equals(this.Model.CurrentPerspective, SupportDataEditPerspectiveEnum.View);
				iDescriptionTextArea.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;

				var txaDescriptionHelpText = new StringValueWrapper("");
				iDescriptionTextArea.HelpText = txaDescriptionHelpText;
				iDescriptionTextArea.Title = txaDescriptionHelpText;
				// When there is no current data or Description is null, Value stays unset and the
				// area starts empty.
				if (Model.CurrentData.HasValue && Model.CurrentData.Value.Description != null)
					iDescriptionTextArea.Value = new StringValueWrapper(Model.CurrentData.Value.Description.GetValueFromCulture(true));
				// Input is capped at 300 characters, and the area is shown with 3 rows.
				iDescriptionTextArea.MaxLength = 300;
				iDescriptionTextArea.Rows = new ShortValueWrapper(3);
				
				_txaDescription = iDescriptionTextArea;
				// Takes the label field's value as it is now; row 2 builds cell 1 before cell 2,
				// so on that path the label exists, but calling this method first leaves
				// AssociatedLabel null.
				_txaDescription.AssociatedLabel = _lblDescriptionGen;
				// The metadata node is attached only when Description exists and IsEnabled is
				// true. Its label and sentence code repeat the Description label's text and
				// sentence code, so both refer to the same entry.
				if (Model.CurrentData.HasValue && Model.CurrentData.Value.Description != null && Model.CurrentData.Value.Description.IsEnabled)
				{
					//Create Metadata Node Identifier
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentData.Value.Description);
					nodeIdentifier.Name = "txaDescription";
					nodeIdentifier.Label = new StringValueWrapper("Description");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataEdit.lblDescriptionGen");
					Model.CurrentData.Value.Description.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Builds the empty validation column of row 2, styled with the Validation class like the
		/// support data type row's third cell.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Cell3Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3";
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3.CssClass = "Validation";
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;
			}
		}

		#endregion

		#region fdsDetailsP2Gen_tblHeaderTable_trRow3 Elements initialization

		/// <summary>
		/// Builds header row 3 for the access level, following the same create, then cells 1 to 3
		/// in order pattern as row 2, with its field set before the cells so they can parent to it.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow3Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow3 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow3 = new MVCViewTableRow();
				_fdsDetailsP2GenTblHeaderTableTrRow3.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow3.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3";
				_fdsDetailsP2GenTblHeaderTableTrRow3.ParentElement = _fdsDetailsP2GenTblHeaderTable;
				_fdsDetailsP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();

				InitializeDetailsP2GenHeaderTableRow3Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1);
				InitializeDetailsP2GenHeaderTableRow3Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2);
				InitializeDetailsP2GenHeaderTableRow3Cell3Element();
				_fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3);
			}
		}
		
		#endregion

		#endregion

		#region TableRow 4th level elements initialization

		#region fdsDetailsP2Gen_tblHeaderTable_trRow3 Elements initialization

		/// <summary>
		/// Builds the label column of row 3 and places the Access Level label inside it.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow3Cell1Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell();
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1";
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.CssClass = "Label";
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeAccessLevelGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblAccessLevelGen);
			}
		}
		/// <summary>
		/// Builds the Access Level label with its own sentence code and the same shared-wrapper and
		/// format-value handling as the Description label.
		/// </summary>
		public virtual void InitializeAccessLevelGenElement()
		{			
			if (_lblAccessLevelGen == null)
			{
				var lblAccessLevelGenText = new StringValueWrapper( "Access Level" );
				_lblAccessLevelGen = new MVCViewLabel("Community.SupportData.SupportDataEdit.lblAccessLevelGen");
				_lblAccessLevelGen.Controller = this;
				_lblAccessLevelGen.Id = "lblAccessLevelGen";
				_lblAccessLevelGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
				
				_lblAccessLevelGen.HelpText = lblAccessLevelGenText;
				_lblAccessLevelGen.Title = lblAccessLevelGenText;
				_lblAccessLevelGen.Text = lblAccessLevelGenText;
				// Links the label to the element with Id selSupportDataAccessType, which is held
				// in the _selSupportDataAccessType field added to the next cell.
				_lblAccessLevelGen.AssociatedElementId = "selSupportDataAccessType";
				if (_lblAccessLevelGen.Text is StringFormatValueWrapper) // adds sentence values to support getting correct sentence and updating when viewing review.
				{
					var iStringValue = new List<object>();
					var sfvwText = _lblAccessLevelGen.Text as StringFormatValueWrapper;
					foreach (var item in sfvwText.Values)
					{
						iStringValue.Add(
							new
							{
								sentenceCode = String.Empty,
								fieldValue = item.HasValue ? item.Value : String.Empty
							});
					}
					_lblAccessLevelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(iStringValue); // serialize values as a sentence values
				}
			}
		}
		
		#endregion

		#region fdsDetailsP2Gen_tblHeaderTable_trRow3 Elements initialization

		/// <summary>
		/// Builds the input column of row 3; its ParentElement is the row 3 field, so it must run
		/// after that row exists.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2Element()
		{
			if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell();
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.Controller = this;
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2";
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.CssClass = "Field";
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The access type element is added after its initializer runs, so that initializer
				// must leave _selSupportDataAccessType set.
				InitializeSupportDataAccessTypeElement();
				_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_selSupportDataAccessType);
			}
		}
		#endregion

		#endregion
	}
}
