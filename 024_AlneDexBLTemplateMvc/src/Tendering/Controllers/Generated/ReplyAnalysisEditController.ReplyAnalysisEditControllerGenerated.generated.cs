/*
 * Builds part of the reply analysis edit page's view tree: the label and field cells for the
 * telematic register identifier, the row showing its integration date, and the second row of the
 * main form's container table. Each Initialize method creates its element at most once, guarded by
 * a null check on its backing field, then links it to a parent field and builds its children by
 * calling their own Initialize methods before adding them. Each element is then registered with
 * the base controller under a string key. The order of calls matters because a child copies
 * whatever its parent field holds when it is built, and most model values are read at that moment,
 * while row visibility is a delegate evaluated whenever it is read.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
		/// <summary>
		/// Builds the label cell of the identifier row; ParentElement copies _trRTRow2 as it is
		/// now, so if that row has not been created yet the cell is left with a null parent.
		/// </summary>
		public virtual void InitializeRTCell21Element() 
		{
			// The null guard makes repeated calls return early, so the cell is created and
			// registered with the base controller only once.
			if (_tdRTCell21 != null) return;
			
			_tdRTCell21 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"tdRTCell21",
				CssClass = @"Label",
				ParentElement = _trRTRow2,
			};
			
			// The cell field is assigned before the child label is built, which is what lets the
			// label pick up this cell as its ParentElement.
			_tdRTCell21.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRTIdentifierLabelElement();
			_tdRTCell21.ChildElements.Add(_lblRTIdentifierLabel);
			base.AddViewElementInstance("RTCell21", _tdRTCell21);
			
		}
		
		public virtual void InitializeRTIdentifierLabelElement() 
		{
			if(_lblRTIdentifierLabel != null) return;
			
			// One wrapper instance feeds HelpText, Title and Text, so all three show the same
			// string passed to the label's constructor.
			var _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_d73f090a09aab002f046f2ea7ca84080 = new StringValueWrapper("Registo Telemático Registry Id");
			_lblRTIdentifierLabel = new MVCViewLabel(@"BusinessLine.Tendering.ReplyAnalysisEdit.lblRTIdentifierLabel")
			{
				Controller = this,
				Id = @"lblRTIdentifierLabel",
				ParentElement = _tdRTCell21,
				HelpText = _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_d73f090a09aab002f046f2ea7ca84080,
				Title = _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_d73f090a09aab002f046f2ea7ca84080,
				Text = _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_d73f090a09aab002f046f2ea7ca84080,
			};
			// Runs only when Text is a format wrapper. Each format value becomes an entry with an
			// empty key and either its value or an empty string, so values "A" and an unset one
			// serialize as [{key:"",value:"A"},{key:"",value:""}] into data-sentencevalues.
			if(_lblRTIdentifierLabel.Text is StringFormatValueWrapper)
			{
				var _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_cdcf27b5f99f8b2a5706cceb7dc03319 = new List<dynamic>();
				var _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_1d200ff394ade49ebf415c96c2e6136c = _lblRTIdentifierLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _lblRTIdentifierLabel_485204b75c0b7b4a94050a79154f9d33_8d9089613bd5ddf9e5af8c84fab1906c in _lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_1d200ff394ade49ebf415c96c2e6136c.Values)
				{
					_lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_cdcf27b5f99f8b2a5706cceb7dc03319.Add(new 
					{
						key = string.Empty,
						value = _lblRTIdentifierLabel_485204b75c0b7b4a94050a79154f9d33_8d9089613bd5ddf9e5af8c84fab1906c.HasValue ? _lblRTIdentifierLabel_485204b75c0b7b4a94050a79154f9d33_8d9089613bd5ddf9e5af8c84fab1906c.Value : string.Empty
					});
				}
				
				_lblRTIdentifierLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblRTIdentifierLabel_d1dcf27382c75c88569f19e63042b928_cdcf27b5f99f8b2a5706cceb7dc03319);
			}
			
			base.AddViewElementInstance("RTIdentifierLabel", _lblRTIdentifierLabel);
			
		}
		
		/// <summary>
		/// Builds the field cell of the identifier row next to the label cell, with the same parent
		/// copying and registration rules.
		/// </summary>
		public virtual void InitializeRTCell22Element() 
		{
			if (_tdRTCell22 != null) return;
			
			_tdRTCell22 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"tdRTCell22",
				CssClass = @"Field",
				ParentElement = _trRTRow2,
			};
			
			_tdRTCell22.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRTIdentifierSpanElement();
			_tdRTCell22.ChildElements.Add(_spnRTIdentifierSpan);
			base.AddViewElementInstance("RTCell22", _tdRTCell22);
			
		}
		
		/// <summary>
		/// Builds the read-only span that shows the external identifier inside the field cell.
		/// </summary>
		public virtual void InitializeRTIdentifierSpanElement() 
		{
			if(_spnRTIdentifierSpan != null) return;
			
			_spnRTIdentifierSpan = new MVCViewSpan(null)
			{
				Controller = this,
				Id = @"spnRTIdentifierSpan",
				ParentElement = _tdRTCell22,
			};
			// The condition is evaluated once, when the span is built: Text becomes null when the
			// register info is missing or its identifier has no value, otherwise it is the
			// identifier wrapper itself.
			_spnRTIdentifierSpan.Text = Model.TelematicRegisterInfo.HasValue && Model.TelematicRegisterInfo.Value.ExternalUniqueIdentifier.HasValue ? Model.TelematicRegisterInfo.Value.ExternalUniqueIdentifier : null;
			// If the identifier wrapper is a format wrapper, its parts are serialized the same way
			// as for the labels, empty string for any unset part.
			if(_spnRTIdentifierSpan.Text is StringFormatValueWrapper)
			{
				var _spnRTIdentifierSpan_24031fc2735c1eb8e47e9ab5a297068f_cdcf27b5f99f8b2a5706cceb7dc03319 = new List<dynamic>();
				var _spnRTIdentifierSpan_24031fc2735c1eb8e47e9ab5a297068f_1d200ff394ade49ebf415c96c2e6136c = _spnRTIdentifierSpan.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _spnRTIdentifierSpan_03a95fb2dc27b0e83535fb54c5a7e119_8d9089613bd5ddf9e5af8c84fab1906c in _spnRTIdentifierSpan_24031fc2735c1eb8e47e9ab5a297068f_1d200ff394ade49ebf415c96c2e6136c.Values)
				{
					_spnRTIdentifierSpan_24031fc2735c1eb8e47e9ab5a297068f_cdcf27b5f99f8b2a5706cceb7dc03319.Add(new 
					{
						key = string.Empty,
						value = _spnRTIdentifierSpan_03a95fb2dc27b0e83535fb54c5a7e119_8d9089613bd5ddf9e5af8c84fab1906c.HasValue ? _spnRTIdentifierSpan_03a95fb2dc27b0e83535fb54c5a7e119_8d9089613bd5ddf9e5af8c84fab1906c.Value : string.Empty
					});
				}
				
				_spnRTIdentifierSpan.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnRTIdentifierSpan_24031fc2735c1eb8e47e9ab5a297068f_cdcf27b5f99f8b2a5706cceb7dc03319);
			}
			
			base.AddViewElementInstance("RTIdentifierSpan", _spnRTIdentifierSpan);
			
		}
		
		/// <summary>
		/// Builds the date row of the register table and its two cells, label first and field
		/// second, in the order they are added.
		/// </summary>
		public virtual void InitializeRTRow3Element() 
		{
			if (_trRTRow3 != null) return;
			
			_trRTRow3 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"trRTRow3",
				IsVisible = new DelegateValueWrapper<bool?>( () => Model.TelematicRegisterInfo.HasValue && Model.TelematicRegisterInfo.Value.IntegrationDate.HasValue),
				ParentElement = _tblTelematicRegisterInfoTable,
			};
			
			// The Cells collection must exist before the cell initializers run, since each
			// returned cell is added to it right away.
			_trRTRow3.Cells = new MVCViewTableCellCollection();
			InitializeRTCell31Element();
			_trRTRow3.Cells.Add(_tdRTCell31);
			InitializeRTCell32Element();
			_trRTRow3.Cells.Add(_tdRTCell32);
			base.AddViewElementInstance("RTRow3", _trRTRow3);
			
		}
		
		/// <summary>
		/// Builds the label cell of the date row; its parent is _trRTRow3 as it stands at call
		/// time.
		/// </summary>
		public virtual void InitializeRTCell31Element() 
		{
			if (_tdRTCell31 != null) return;
			
			_tdRTCell31 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"tdRTCell31",
				CssClass = @"Label",
				ParentElement = _trRTRow3,
			};
			
			_tdRTCell31.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRTDateLabelElement();
			_tdRTCell31.ChildElements.Add(_lblRTDateLabel);
			base.AddViewElementInstance("RTCell31", _tdRTCell31);
			
		}
		
		public virtual void InitializeRTDateLabelElement() 
		{
			if(_lblRTDateLabel != null) return;
			
			// Shared wrapper for the date label's HelpText, Title and Text.
			var _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_1066796eb64c8f725e1fa4a17893193d = new StringValueWrapper("Registo Telemático Integration Date");
			_lblRTDateLabel = new MVCViewLabel(@"BusinessLine.Tendering.ReplyAnalysisEdit.lblRTDateLabel")
			{
				Controller = this,
				Id = @"lblRTDateLabel",
				ParentElement = _tdRTCell31,
				HelpText = _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_1066796eb64c8f725e1fa4a17893193d,
				Title = _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_1066796eb64c8f725e1fa4a17893193d,
				Text = _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_1066796eb64c8f725e1fa4a17893193d,
			};
			// Same format value serialization as the other labels, applied only when Text is a
			// format wrapper.
			if(_lblRTDateLabel.Text is StringFormatValueWrapper)
			{
				var _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_03592f87dd8cb800906ce15ca966b56d = new List<dynamic>();
				var _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_476f96f95a9939fd72a0f482e5ac76b3 = _lblRTDateLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _lblRTDateLabel_a71821beb2649b47f6f3ab32cc3233b8_8d9089613bd5ddf9e5af8c84fab1906c in _lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_476f96f95a9939fd72a0f482e5ac76b3.Values)
				{
					_lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_03592f87dd8cb800906ce15ca966b56d.Add(new 
					{
						key = string.Empty,
						value = _lblRTDateLabel_a71821beb2649b47f6f3ab32cc3233b8_8d9089613bd5ddf9e5af8c84fab1906c.HasValue ? _lblRTDateLabel_a71821beb2649b47f6f3ab32cc3233b8_8d9089613bd5ddf9e5af8c84fab1906c.Value : string.Empty
					});
				}
				
				_lblRTDateLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblRTDateLabel_4051273394ba4b3ae6ed260e7c712c86_03592f87dd8cb800906ce15ca966b56d);
			}
			
			base.AddViewElementInstance("RTDateLabel", _lblRTDateLabel);
			
		}
		
		/// <summary>
		/// Builds the field cell of the date row and puts the date box into it.
		/// </summary>
		public virtual void InitializeRTCell32Element() 
		{
			if (_tdRTCell32 != null) return;
			
			_tdRTCell32 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = @"tdRTCell32",
				CssClass = @"Field",
				ParentElement = _trRTRow3,
			};
			
			_tdRTCell32.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRTDateElement();
			_tdRTCell32.ChildElements.Add(_dtmbRTDate);
			base.AddViewElementInstance("RTCell32", _tdRTCell32);
			
		}
		
		public virtual void InitializeRTDateElement() 
		{
			if(_dtmbRTDate != null) return;
			
			// An empty string wrapper serves as both help text and title of the date box.
			var _dtmbRTDate_48f71572c01a24ae56446215ba859a8f_1066796eb64c8f725e1fa4a17893193d = new StringValueWrapper(@"");
			// The box is disabled, so it only displays the date; Value falls back to null when the
			// register info is absent, and dates use the ISO date time pattern.
			_dtmbRTDate = new MVCViewDateTimeBox(@"BusinessLine.Tendering.ReplyAnalysisEdit.dtmbRTDate")
			{
				Controller = this,
				Id = @"dtmbRTDate",
				Name = @"dtmbRTDate",
				ValueNode = () => Model.TelematicRegisterInfo.Value.IntegrationDate,
				IsEnabled = false,
				ParentElement = _tdRTCell32,
				HelpText = _dtmbRTDate_48f71572c01a24ae56446215ba859a8f_1066796eb64c8f725e1fa4a17893193d,
				Title = _dtmbRTDate_48f71572c01a24ae56446215ba859a8f_1066796eb64c8f725e1fa4a17893193d,
				Value = Model.TelematicRegisterInfo.HasValue ? Model.TelematicRegisterInfo.Value.IntegrationDate : null,
				Pattern = MVCViewDateBox.DatePattern.DateTimeISO,
			};
			// The working hours check is run once here with the model path key and its result is
			// frozen into a boolean wrapper.
			_dtmbRTDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRTDate,@"Model_TelematicRegisterInfo_IntegrationDate"));
			// Only when the register info exists and its date node is present and enabled does the
			// model node get an identifier naming the box's text input, "dtmbRTDate_txt";
			// otherwise NodeId is left untouched.
			if(Model.TelematicRegisterInfo.HasValue && (Model.TelematicRegisterInfo.Value.IntegrationDate != null && Model.TelematicRegisterInfo.Value.IntegrationDate.IsEnabled))
			{
				var _dtmbRTDate_48f71572c01a24ae56446215ba859a8f_eaace8b4077d7940c0673132a02da3e8 = new MVCViewElementNodeIdentifier(Model.TelematicRegisterInfo.Value.IntegrationDate)
				{
					Name = @"dtmbRTDate_txt",
				};
				Model.TelematicRegisterInfo.Value.IntegrationDate.NodeId = _dtmbRTDate_48f71572c01a24ae56446215ba859a8f_eaace8b4077d7940c0673132a02da3e8;
			}
			base.AddViewElementInstance("RTDate", _dtmbRTDate);
			
		}
		
		/// <summary>
		/// Builds the second row of the main form's container table; its parent is the container
		/// table field as it is at call time.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Element() 
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 != null) return;
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow2",
				ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer,
			};
			
			// Creates the Cells collection before building the single cell so it can be added
			// immediately.
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2.Cells = new MVCViewTableCellCollection();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Cell1Element();
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1);
			// The row is registered under a key without the element prefixes used in its Id.
			base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow2", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2);
			
		}
	}
}
