/*
 * Builds, on first use, part of the Award edit form's object-of-the-contract table as a tree of
 * view elements. It covers a row for the due date of a renewing contract and a sixth row holding a
 * base-price label. Each initializer creates its element only while its field is null and stores
 * it in that field. It then calls its children's initializers and adds their results, so calling a
 * row initializer builds that row's whole subtree. Every shown element is linked to this
 * controller and to its parent field, then registered under a string key through
 * AddViewElementInstance. Row visibility is a delegate over Model, so it is evaluated each time it
 * is read rather than fixed at build time.
 */
#pragma warning disable 642, 1591
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Events;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines.Razor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Performance;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Web;



using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



using Fenlalio.CommonLibrary.Mail;




using AlneDex.BLTemplate.Mvc.Tendering.Models;



using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Modules;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;







using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for Award
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
				
		/// <summary>
		/// Parent table for both rows built here; each row copies this field into its ParentElement
		/// at the moment the row is built.
		/// </summary>
		protected MVCViewTable _tblObjectOfTheContractTable;
		/// <summary>
		/// Due-date row and its three cells (label, date field and validation), each filled lazily
		/// by its own initializer.
		/// </summary>
		protected MVCViewTableRow _trDueDateRenewingContract;
		protected MVCViewTableCell _trDueDateRenewingContractTdCell1;
		protected MVCViewLabel _lblDueDateRenewingContractLabel;
		protected MVCViewTableCell _trDueDateRenewingContractTdCell2;
		protected MVCViewDateTimeBox _dtmbDueDateRenewingContractDateBox;
		protected MVCViewTableCell _trDueDateRenewingContractTdCell3;
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Sixth table row and its three cells; the first cell carries the base-price label.
		/// </summary>
		protected MVCViewTableRow _tblObjectOfTheContractTableTrRow6;
		protected MVCViewTableCell _tblObjectOfTheContractTableTrRow6TdCell1;
		protected MVCViewLabel _lblBasePriceGen;
		protected MVCViewTableCell _tblObjectOfTheContractTableTrRow6TdCell2;
		protected MVCViewTableCell _tblObjectOfTheContractTableTrRow6TdCell3;
		
		
		
		
		
		
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DueDateRenewingContractElement" /> element.
		/// </summary>
		public virtual void InitializeDueDateRenewingContractElement()
		{
			// The null guard makes repeated calls do nothing, so cells are never added twice to
			// the same row.
			if (this._trDueDateRenewingContract == null)
			{
				var obj = new MVCViewTableRow();
				obj.Controller = this;
				obj.Id = "trDueDateRenewingContract";
				// Visible only when RenewableContract is set, has a value, and its inner nullable
				// holds true; an inner null or false yields false and hides the row.
				obj.IsVisible = new DelegateValueWrapper<System.Boolean?>
				(
					() => 
					{ 
						return 
							Model.CurrentRequest.Value.RenewableContract != null && Model.CurrentRequest.Value.RenewableContract.HasValue && Model.CurrentRequest.Value.RenewableContract.Value.HasValue ? Model.CurrentRequest.Value.RenewableContract.Value.Value : false;
					 }
				);
				// The table field is read now, so if the table has not been built yet, this row's
				// parent stays null.
				obj.ParentElement = _tblObjectOfTheContractTable;
				// The field is stored before the cell initializers run because each cell copies
				// _trDueDateRenewingContract into its ParentElement; swapping the order would
				// leave the cells with a null parent.
				this._trDueDateRenewingContract = obj;
				_trDueDateRenewingContract.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added in call order, so Cells holds label, field and validation in
				// that sequence.
				this.InitializeDueDateRenewingContractCell1Element();
				_trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell1);
				this.InitializeDueDateRenewingContractCell2Element();
				_trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell2);
				this.InitializeDueDateRenewingContractCell3Element();
				_trDueDateRenewingContract.Cells.Add(_trDueDateRenewingContractTdCell3);
				
				// The row is registered under the key "DueDateRenewingContract", which differs
				// from its element Id "trDueDateRenewingContract".
				AddViewElementInstance("DueDateRenewingContract", _trDueDateRenewingContract);

			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DueDateRenewingContractElement_Cell1" /> element.
		/// </summary>
		public virtual void InitializeDueDateRenewingContractCell1Element()
		{
			if (this._trDueDateRenewingContractTdCell1 == null)
			{
				var obj = new MVCViewTableCell();
				obj.Controller = this;
				obj.Id = "trDueDateRenewingContract_tdCell1";
				// The Label, Field and Validation CSS classes mark the three column roles used by
				// both rows in this table.
				obj.CssClass = "Label";
				obj.ParentElement = _trDueDateRenewingContract;
				this._trDueDateRenewingContractTdCell1 = obj;
				_trDueDateRenewingContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDueDateRenewingContractLabelElement();
				// This add depends on the call just above having set
				// _lblDueDateRenewingContractLabel; otherwise a null would be added.
				_trDueDateRenewingContractTdCell1.ChildElements.Add(_lblDueDateRenewingContractLabel);
				
				AddViewElementInstance("DueDateRenewingContractCell1", _trDueDateRenewingContractTdCell1);

			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DueDateRenewingContractElement_Cell1_Label" /> element.
		/// </summary>
		public virtual void InitializeDueDateRenewingContractLabelElement()
		{
			if (this._lblDueDateRenewingContractLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed caption.
				var textWrapper = new StringValueWrapper(@"Due Date for Renewing Contract");
				var obj = new MVCViewLabel(@"BusinessLine.Tendering.AwardEdit.lblDueDateRenewingContractLabel");
				obj.Controller = this;
				obj.Id = "lblDueDateRenewingContractLabel";
				obj.ParentElement = _trDueDateRenewingContractTdCell1;
				obj.HelpText = textWrapper;
				obj.Title = textWrapper;
				obj.Text = textWrapper;
				
				this._lblDueDateRenewingContractLabel = obj;
				// Runs only when Text is a format wrapper. Each of its Values becomes an entry
				// with an empty parametername and its value, or an empty string when it has none.
				// The list is serialized into the data-sentencevalues attribute.
				if ((this._lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper) != null)
				{
					var sentenceValues = new List<object>();
					var textWrappers = this._lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> textInstance in textWrappers.Values)
						sentenceValues.Add( new { parametername = string.Empty, parametervalue = textInstance.HasValue ? textInstance.Value : string.Empty } );
					this._lblDueDateRenewingContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				AddViewElementInstance("DueDateRenewingContractLabel", _lblDueDateRenewingContractLabel);

			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DueDateRenewingContractElement_Cell2" /> element.
		/// </summary>
		public virtual void InitializeDueDateRenewingContractCell2Element()
		{
			if (this._trDueDateRenewingContractTdCell2 == null)
			{
				var obj = new MVCViewTableCell();
				obj.Controller = this;
				obj.Id = "trDueDateRenewingContract_tdCell2";
				obj.CssClass = "Field";
				obj.ParentElement = _trDueDateRenewingContract;
				this._trDueDateRenewingContractTdCell2 = obj;
				_trDueDateRenewingContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDueDateRenewingContractDateBoxElement();
				_trDueDateRenewingContractTdCell2.ChildElements.Add(_dtmbDueDateRenewingContractDateBox);
				
				AddViewElementInstance("DueDateRenewingContractCell2", _trDueDateRenewingContractTdCell2);

			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DueDateRenewingContractElement_Cell2_DateBox" /> element.
		/// </summary>
		public virtual void InitializeDueDateRenewingContractDateBoxElement()
		{
			if (this._dtmbDueDateRenewingContractDateBox == null)
			{
				// An empty wrapper, so the date box gets blank help text and title.
				var textWrapper = new StringValueWrapper(@"");
				var obj = new MVCViewDateTimeBox(@"BusinessLine.Tendering.AwardEdit.dtmbDueDateRenewingContractDateBox");
				obj.Controller = this;
				obj.Id = "dtmbDueDateRenewingContractDateBox";
				obj.Name = "dtmbDueDateRenewingContractDateBox";
				// ValueNode re-reads DueDateRenewingContract from the current request on every
				// call, whereas Value below is captured once at build time.
				obj.ValueNode = () => 
				{ 
					var currentRequest = 
						this.Model.CurrentRequest.Value;
					return currentRequest.DueDateRenewingContract;
				 };
				// The box is built with IsEnabled false, independent of the model node's own
				// IsEnabled that is checked further down.
				obj.IsEnabled = false;
				obj.ParentElement = _trDueDateRenewingContractTdCell2;
				obj.HelpText = textWrapper;
				obj.Title = textWrapper;
				obj.Value = this.Model.CurrentRequest.Value.DueDateRenewingContract;
				
				this._dtmbDueDateRenewingContractDateBox = obj;
				// The working-hours flag is computed once here from the box and the model path
				// string, then frozen in a BooleanValueWrapper; later model changes do not
				// recompute it.
				_dtmbDueDateRenewingContractDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDueDateRenewingContractDateBox, @"Model_CurrentRequest_DueDateRenewingContract"));
				// The node id is assigned only when the request exists and the date node is
				// non-null and enabled; otherwise the node keeps whatever NodeId it already had.
				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.DueDateRenewingContract != null && this.Model.CurrentRequest.Value.DueDateRenewingContract.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.DueDateRenewingContract);
					// The node's name is the box Name with a _txt suffix, so it differs from both
					// the box's Id and its Name.
					nodeId.Name = @"dtmbDueDateRenewingContractDateBox_txt";
					this.Model.CurrentRequest.Value.DueDateRenewingContract.NodeId = nodeId;
				}
				
				AddViewElementInstance("DueDateRenewingContractDateBox", _dtmbDueDateRenewingContractDateBox);

			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DueDateRenewingContractElement_Cell3" /> element.
		/// </summary>
		public virtual void InitializeDueDateRenewingContractCell3Element()
		{
			if (this._trDueDateRenewingContractTdCell3 == null)
			{
				var obj = new MVCViewTableCell();
				obj.Controller = this;
				obj.Id = "trDueDateRenewingContract_tdCell3";
				// The validation cell gets no ChildElements collection here, unlike the label and
				// field cells of this row.
				obj.CssClass = "Validation";
				obj.ParentElement = _trDueDateRenewingContract;
				this._trDueDateRenewingContractTdCell3 = obj;
				
				
				AddViewElementInstance("DueDateRenewingContractCell3", _trDueDateRenewingContractTdCell3);

			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectOfTheContractTableRow6" /> element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractTableRow6Element()
		{
			// The same null guard as the due-date row keeps this row and its cells from being
			// rebuilt or duplicated.
			if (this._tblObjectOfTheContractTableTrRow6 == null)
			{
				var obj = new MVCViewTableRow();
				obj.Controller = this;
				obj.Id = "tblObjectOfTheContractTable_trRow6";
				obj.IsVisible = new DelegateValueWrapper<System.Boolean?>
				(
					() => 
					{ 
						// Shown only when BasePrice exists, is visible and has a value, and budget
						// settings are explicitly hidden. If BudgetSettingsVisible itself is null,
						// the row is hidden. If it is set with no inner value, the row is
						// also hidden.
						return 
							Model.CurrentRequest.Value.BasePrice != null && Model.CurrentRequest.Value.BasePrice.IsVisible && Model.CurrentRequest.Value.BasePrice.HasValue && Model.BudgetSettingsVisible != null && Model.BudgetSettingsVisible.Value.HasValue && !Model.BudgetSettingsVisible.Value.Value;
					 }
				);
				obj.ParentElement = _tblObjectOfTheContractTable;
				// As with the due-date row, the field is set before the cell initializers run, so
				// each cell can read it as its parent.
				this._tblObjectOfTheContractTableTrRow6 = obj;
				_tblObjectOfTheContractTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added in call order: label cell first, then the two remaining cells.
				this.InitializeObjectOfTheContractTableRow6Cell1Element();
				_tblObjectOfTheContractTableTrRow6.Cells.Add(_tblObjectOfTheContractTableTrRow6TdCell1);
				this.InitializeObjectOfTheContractTableRow6Cell2Element();
				_tblObjectOfTheContractTableTrRow6.Cells.Add(_tblObjectOfTheContractTableTrRow6TdCell2);
				this.InitializeObjectOfTheContractTableRow6Cell3Element();
				_tblObjectOfTheContractTableTrRow6.Cells.Add(_tblObjectOfTheContractTableTrRow6TdCell3);
				
				// The registration key drops the "tbl" and "tr" prefixes found in the element Id.
				AddViewElementInstance("ObjectOfTheContractTableRow6", _tblObjectOfTheContractTableTrRow6);

			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectOfTheContractTableRow6Element_Cell1" /> element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractTableRow6Cell1Element()
		{
			if (this._tblObjectOfTheContractTableTrRow6TdCell1 == null)
			{
				var obj = new MVCViewTableCell();
				obj.Controller = this;
				obj.Id = "tblObjectOfTheContractTable_trRow6_tdCell1";
				obj.CssClass = "Label";
				obj.ParentElement = _tblObjectOfTheContractTableTrRow6;
				this._tblObjectOfTheContractTableTrRow6TdCell1 = obj;
				_tblObjectOfTheContractTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This fills _lblBasePriceGen, which is added on the next line; the add relies on
				// this call having set the field.
				this.InitializeBasePriceGenElement();
				_tblObjectOfTheContractTableTrRow6TdCell1.ChildElements.Add(_lblBasePriceGen);
				
				// The cell is registered before the row registers itself, because the row's
				// registration runs only after all its cell initializers return.
				AddViewElementInstance("ObjectOfTheContractTableRow6Cell1", _tblObjectOfTheContractTableTrRow6TdCell1);

			}
		}
	}
}
#pragma warning restore 642, 1591
