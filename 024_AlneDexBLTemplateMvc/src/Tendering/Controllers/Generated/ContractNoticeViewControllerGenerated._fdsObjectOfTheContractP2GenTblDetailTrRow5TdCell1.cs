/*
 * Builds part of a read-only element tree for a contract notice view: a table row holding a label
 * cell, a date-time box cell and an empty validation cell, plus a contract end date box and the
 * validation cell of another row. Each Initialize method creates its element only while its field
 * is still null, so repeated calls reuse the same instance. Each one then sets Controller, Id and
 * ParentElement. For containers it creates the child collection, calls the child initializers and
 * adds their results. The row method drives the whole row: it calls the three cell methods in
 * order, and those call the label and date box methods. Each date box binds to a node of
 * Model.CurrentNotice and, when that node is enabled, stores on the node an identifier naming the
 * box's text input.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.General;
using System.Collections.Generic;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated { 
public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{
		
			/// <summary>
			/// Label cell of row 5; its only child is _lblDeliveryExecutionStartDateGen.
			/// </summary>
			protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1;

					protected MVCViewLabel _lblDeliveryExecutionStartDateGen;
				
			
			/// <summary>
			/// Field cell of row 5; its only child is _dtmbContractExecutionStartDateGen.
			/// </summary>
			protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2;

				protected MVCViewDateTimeBox _dtmbContractExecutionStartDateGen;
			
			/// <summary>
			/// Validation cell of row 5; it is created with no child collection.
			/// </summary>
			protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3;
	
		/// <summary>
		/// This method is responsible for initializing the _dtmbContractEndDateBoxGen element.
		/// </summary>
		public virtual void InitializeContractEndDateBoxGenElement ()
		{
			if (_dtmbContractEndDateBoxGen == null)
			{
				// One empty wrapper instance is shared by HelpText and Title below.
				StringValueWrapper nullValueWrapper = new StringValueWrapper("");
				
				_dtmbContractEndDateBoxGen = new MVCViewDateTimeBox ("BusinessLine.Tendering.ContractNoticeView.dtmbContractEndDateBoxGen");
	
				_dtmbContractEndDateBoxGen.Controller = this;
				_dtmbContractEndDateBoxGen.Id = "dtmbContractEndDateBoxGen";
				_dtmbContractEndDateBoxGen.Name = "dtmbContractEndDateBoxGen";
				// The lambda reads the model each time it is invoked, whereas Value below stores
				// the node found at initialization.
				_dtmbContractEndDateBoxGen.ValueNode = () => Model.CurrentNotice.Value.ContractEndDate;
				// The box is created disabled, so it only displays the end date.
				_dtmbContractEndDateBoxGen.IsEnabled = false;
				
				
				
				
				
				// ParentElement takes whatever the cell field holds at this moment, so it is null
				// if that cell has not been initialized yet.
				_dtmbContractEndDateBoxGen.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2;
				_dtmbContractEndDateBoxGen.HelpText= nullValueWrapper;
				_dtmbContractEndDateBoxGen.Title= nullValueWrapper;
				_dtmbContractEndDateBoxGen.Value = Model.CurrentNotice.Value.ContractEndDate;
				// The time zone comes from the notice itself, while the execution start box below
				// takes Model.TimeZone.
				_dtmbContractEndDateBoxGen.TimeZoneCode = Model.CurrentNotice.Value.TimeZone;
				// ValidateWorkingHours is called once here, and its result is frozen into a
				// constant wrapper rather than a delegate.
				_dtmbContractEndDateBoxGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractEndDateBoxGen, "Model_CurrentNotice_ContractEndDate"));
				
				
				// The checks short-circuit left to right, so NodeId is only assigned when the
				// notice exists, the node is non-null and the node is enabled.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractEndDate != null && Model.CurrentNotice.Value.ContractEndDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier controlsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractEndDate);
					// The identifier name is the box name plus "_txt", tying the model node to
					// that rendered name.
					controlsNodeIdentifier.Name = "dtmbContractEndDateBoxGen_txt";
					Model.CurrentNotice.Value.ContractEndDate.NodeId = controlsNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// This method is responsible for initializing the p2Gen_tblDetail_trRowContractEndDate_tdCell3 element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowContractEndDateCell3Element ()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3 == null)
			{	
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3 = new MVCViewTableCell (null);

				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3.Controller = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRowContractEndDate_tdCell3";
				// A "Validation" cell gets no ChildElements collection here, unlike the label and
				// field cells.
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3.CssClass = "Validation";
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate;
				
				
				
			}
		}
		
		/// <summary>
		/// This method is responsible for initializing the p2Gen_tblDetail_trRow5_tdCell1 element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow5Cell1Element ()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1 == null)
			{	
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1 = new MVCViewTableCell (null);

				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1.Controller = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow5_tdCell1";
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1.CssClass = "Label";
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow5;
				
				// The collection must exist before the Add below, which would otherwise fail on a
				// null collection.
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								
				InitializeDeliveryExecutionStartDateGenElement();
				// If the label already existed, the initializer returns at once and the existing
				// instance is added.
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1.ChildElements.Add (_lblDeliveryExecutionStartDateGen);
				
			}
		}
	
		/// <summary>
		/// This method is responsible for initializing the _lblDeliveryExecutionStartDateGen element.
		/// </summary>
		public virtual void InitializeDeliveryExecutionStartDateGenElement ()
		{
			if (_lblDeliveryExecutionStartDateGen == null)
			{
				// A single wrapper serves as help text, title and display text, so all three show
				// the same string.
				StringValueWrapper titleAndHelpText = new StringValueWrapper("Delivery / Execution Start Date:");
				_lblDeliveryExecutionStartDateGen = new MVCViewLabel ("BusinessLine.Tendering.ContractNoticeView.lblDeliveryExecutionStartDateGen");
	
				_lblDeliveryExecutionStartDateGen.Controller = this;
				_lblDeliveryExecutionStartDateGen.Id = "lblDeliveryExecutionStartDateGen";
				_lblDeliveryExecutionStartDateGen.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1;
				_lblDeliveryExecutionStartDateGen.HelpText= titleAndHelpText;
				_lblDeliveryExecutionStartDateGen.Title= titleAndHelpText;
				
				_lblDeliveryExecutionStartDateGen.Text= titleAndHelpText;
				
				// The attribute work below runs only when Text is a StringFormatValueWrapper;
				// otherwise the method stops and the label gets no data-sentencevalues attribute.
				if (!(_lblDeliveryExecutionStartDateGen.Text is StringFormatValueWrapper))
					return;

				List<object> labelValues = new List<object>();
				StringFormatValueWrapper labelText = _lblDeliveryExecutionStartDateGen.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> val in labelText.Values)
				{
					// Each format value becomes an entry with an empty KeyName and its value, or
					// an empty string when it has none. For example, values "A" and an empty
					// wrapper give [{KeyName:"",ConstantValue:"A"},{KeyName:"",ConstantValue:""}].
					labelValues.Add(new { KeyName = string.Empty, ConstantValue = val.HasValue ? val.Value : string.Empty });
				}

				// The list is serialized into one HTML attribute, in the same order as
				// labelText.Values.
				_lblDeliveryExecutionStartDateGen.Attributes["data-sentencevalues"] = labelValues.SerializeToHtmlAttribute();
				
			}
		}
		
		/// <summary>
		/// This method is responsible for initializing the p2Gen_tblDetail_trRow5_tdCell2 element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow5Cell2Element ()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2 == null)
			{	
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2 = new MVCViewTableCell (null);

				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2.Controller = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow5_tdCell2";
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2.CssClass = "Field";
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow5;
				
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								
				InitializeContractExecutionStartDateGenElement();
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2.ChildElements.Add (_dtmbContractExecutionStartDateGen);
				
			}
		}
	
		/// <summary>
		/// This method is responsible for initializing the _dtmbContractExecutionStartDateGen element.
		/// </summary>
		public virtual void InitializeContractExecutionStartDateGenElement ()
		{
			if (_dtmbContractExecutionStartDateGen == null)
			{
				// The empty wrapper is shared by HelpText and Title, as in the end date box.
				StringValueWrapper nullValueWrapper = new StringValueWrapper("");
				
				_dtmbContractExecutionStartDateGen = new MVCViewDateTimeBox ("BusinessLine.Tendering.ContractNoticeView.dtmbContractExecutionStartDateGen");
	
				_dtmbContractExecutionStartDateGen.Controller = this;
				_dtmbContractExecutionStartDateGen.Id = "dtmbContractExecutionStartDateGen";
				_dtmbContractExecutionStartDateGen.Name = "dtmbContractExecutionStartDateGen";
				_dtmbContractExecutionStartDateGen.ValueNode = () => Model.CurrentNotice.Value.ContractExecutionStartDate;
				_dtmbContractExecutionStartDateGen.IsEnabled = false;
				
				
				
				
				
				_dtmbContractExecutionStartDateGen.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2;
				_dtmbContractExecutionStartDateGen.HelpText= nullValueWrapper;
				_dtmbContractExecutionStartDateGen.Title= nullValueWrapper;
				_dtmbContractExecutionStartDateGen.Value = Model.CurrentNotice.Value.ContractExecutionStartDate;
				// This box takes the model's top-level TimeZone, not the notice's TimeZone used by
				// the end date box.
				_dtmbContractExecutionStartDateGen.TimeZoneCode = Model.TimeZone;
				// The working-hours flag is evaluated once at initialization under the key
				// "Model_CurrentNotice_ContractExecutionStartDate".
				_dtmbContractExecutionStartDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractExecutionStartDateGen, "Model_CurrentNotice_ContractExecutionStartDate"));
				
				
				// NodeId is only set for an existing, non-null and enabled node, so disabled or
				// missing dates keep their current identifier.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractExecutionStartDate != null && Model.CurrentNotice.Value.ContractExecutionStartDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier controlsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractExecutionStartDate);
					controlsNodeIdentifier.Name = "dtmbContractExecutionStartDateGen_txt";
					Model.CurrentNotice.Value.ContractExecutionStartDate.NodeId = controlsNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// This method is responsible for initializing the p2Gen_tblDetail_trRow5_tdCell3 element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow5Cell3Element ()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3 == null)
			{	
				// The third cell only carries the "Validation" CSS class and holds no children.
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3 = new MVCViewTableCell (null);

				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3.Controller = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow5_tdCell3";
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3.CssClass = "Validation";
				_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow5;
				
				
				
			}
		}
	
		/// <summary>
		/// This method is responsible for initializing the p2Gen_tblDetail_trRow5 element.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow5Element ()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow5 == null)
			{	
				// Creating and storing the row first lets each cell's ParentElement refer to it.
				_fdsObjectOfTheContractP2GenTblDetailTrRow5 = new MVCViewTableRow (null);

				_fdsObjectOfTheContractP2GenTblDetailTrRow5.Controller = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow5";
				// Visibility is a delegate, so it follows the model at evaluation time, and the
				// row shows only while ContractExecutionStartDate has a value.
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ContractExecutionStartDate.HasValue);
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.ParentElement = _fdsObjectOfTheContractP2GenTblDetail;
				
				// A fresh cell collection is created before the cells are added, in the order
				// label, field, validation.
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.Cells = new MVCViewTableCellCollection();
								
				// Each cell initializer runs just before its Add, so every added cell field is
				// already set when it is added.
				InitializeObjectOfTheContractP2GenDetailRow5Cell1Element();
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.Cells.Add (_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell1);
				InitializeObjectOfTheContractP2GenDetailRow5Cell2Element();
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.Cells.Add (_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell2);
				InitializeObjectOfTheContractP2GenDetailRow5Cell3Element();
				_fdsObjectOfTheContractP2GenTblDetailTrRow5.Cells.Add (_fdsObjectOfTheContractP2GenTblDetailTrRow5TdCell3);
				
			}
		}
	
}
}
