/*
 * Builds, on demand, the view elements of the final-report template table on the award edit
 * screen. The table holds a radio group that chooses between creating the report from a template
 * and attaching one, a break line after it, and a row with a label, a template select and a third
 * cell. Each initializer creates its element only while its field is still null, sets this
 * controller and the parent read from a field at that moment, and registers the element by key.
 * The row initializer calls its cell initializers, and each cell calls its child's initializer, so
 * every child field is set before it is added to a collection. Changing the radio group posts back
 * through Ajax, and the second row's visibility is recomputed from the model through a delegate.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Navigator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Business;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Diagnostics;
using AlneDex.Services.Marketplace.Contracts.Documents;
using Fenlalio.CommonLibrary.Common.Types;
using AlneDex.Services.Community.Contracts.User;
using Fenlalio.CommonLibrary.Services.Contracts.Metamodel;
using Fenlalio.CommonLibrary.Cache;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Architecture;
using Fenlalio.CommonLibrary.MVC;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Services.Marketplace.Contracts.Dashboard;
using AlneDex.Services.Marketplace.Contracts.Reports;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.DataAccess;
using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated AwardEditControllerGenerated
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		
		#region Element variable declarations
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable' element of type 'MVCViewTable'
		/// </summary>
		protected MVCViewTable _tblFinalReportTemplateTable;
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable_trRow0_tdCell1' element of type 'MVCViewTableCell'
		/// </summary>
		protected MVCViewTableCell _tblFinalReportTemplateTableTrRow0TdCell1;
		
		/// <summary>
		/// Instance variable of the 'rdbgCreateFromTemplateFRadioButton' element of type 'MVCViewRadioButtonGroup'
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgCreateFromTemplateFRadioButton;
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable_trRow0_tdCell1_brkBreakline1' element of type 'MVCViewBreakline'
		/// </summary>
		protected MVCViewBreakline _tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1;
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable_trRow1' element of type 'MVCViewTableRow'
		/// </summary>
		protected MVCViewTableRow _tblFinalReportTemplateTableTrRow1;
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable_trRow1_tdCell1' element of type 'MVCViewTableCell'
		/// </summary>
		protected MVCViewTableCell _tblFinalReportTemplateTableTrRow1TdCell1;
		
		/// <summary>
		/// Instance variable of the 'lblSelectTemplateFinalReportGen' element of type 'MVCViewLabel'
		/// </summary>
		protected MVCViewLabel _lblSelectTemplateFinalReportGen;
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable_trRow1_tdCell2' element of type 'MVCViewTableCell'
		/// </summary>
		protected MVCViewTableCell _tblFinalReportTemplateTableTrRow1TdCell2;
		
		/// <summary>
		/// Instance variable of the 'selFinalReportTemplate' element of type 'MVCViewSelect'
		/// </summary>
		protected MVCViewSelect _selFinalReportTemplate;
		
		/// <summary>
		/// Instance variable of the 'tblFinalReportTemplateTable_trRow1_tdCell3' element of type 'MVCViewTableCell'
		/// </summary>
		protected MVCViewTableCell _tblFinalReportTemplateTableTrRow1TdCell3;
		#endregion Element variable declarations
		
		#region Elements' Initialization Methods
		
		
		
		/// <summary>
	    /// Initialization method for 'rdbgCreateFromTemplateFRadioButton' element of type 'MVCViewRadioButtonGroup'.
	    /// </summary>
		public virtual void InitializeCreateFromTemplateFRadioButtonElement()
		{
			//Explicit variable for parameter representation, as it cannot be used directly because 'HelpText need to be the same instance as the Title
			var _expHelpText = new StringValueWrapper("");
			// The null guard makes repeated calls reuse the first group, so the click trigger is
			// added and the group is registered just once.
			if(_rdbgCreateFromTemplateFRadioButton == null)
			{
				// IsEnabled is computed once here, not through a delegate. The group is enabled
				// only when FinalReportDocuments has no value or has zero child nodes; with one
				// attached document it is disabled. HelpText and Title share the same wrapper
				// instance, and ValueNode is a lambda, so the bound node is read from the model
				// whenever it is evaluated.
				var _rdbgCreateFromTemplateFRadioButtonTemp = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgCreateFromTemplateFRadioButtonFalseText") {
					Controller = this,
					Id = "rdbgCreateFromTemplateFRadioButton",
					Name = "rdbgCreateFromTemplateFRadioButton",
					ValueNode = () => @Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate,
					IsEnabled = !(@Model.FinalReportDocuments.HasValue && @Model.FinalReportDocuments.Value.ChildNodesCount > 0),
					ParentElement = _tblFinalReportTemplateTableTrRow0TdCell1,
					HelpText = _expHelpText,
					Title = _expHelpText,
					DisplayVertical = true
				};
				// The trigger argument below reads this field through a lambda, so it resolves to
				// whatever instance the field holds when the postback is built.
				_rdbgCreateFromTemplateFRadioButton = _rdbgCreateFromTemplateFRadioButtonTemp; 
				// A click posts back through Ajax to OnCreateFromTemplateFinalReportButtonChanged
				// in the Tendering controller of the BusinessLine area. The form is blocked while
				// the request runs, and BypassFormSubmit is false.
				_rdbgCreateFromTemplateFRadioButton.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = @"BusinessLine",
					ControllerName = @"Tendering",
					BypassFormSubmit = false,
					ActionName = @"OnCreateFromTemplateFinalReportButtonChanged",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection( 
					new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// The group's current value is sent under the argument name value,
							// which the action's parameter binding relies on.
							Name = @"value",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _rdbgCreateFromTemplateFRadioButton
							}
						}
					})
				});			
				// Both options are built from the same ReportGeneratedFromTemplate node: true
				// shows "From Template" and false shows "Attach". Each literal text is paired with
				// its own sentence code.
				_rdbgCreateFromTemplateFRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCreateFromTemplateFRadioButton, node: @Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate, trueText: new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("From Template"), falseText: new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Attach"), trueSentenceCode: "BusinessLine.Tendering.AwardEdit.rdbgCreateFromTemplateFRadioButtonTrueText", falseSentenceCode: "BusinessLine.Tendering.AwardEdit.rdbgCreateFromTemplateFRadioButtonFalseText");
				// Only a present, non-null and enabled node gets an identifier here. In any other
				// case the node's NodeId is left as it was.
				if (@Model.CurrentFinalReport.HasValue && @Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate != null && @Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.IsEnabled)
				{
					// The identifier links the model node to the element name
					// rdbgCreateFromTemplateFRadioButton.
					var __Identifier = new MVCViewElementNodeIdentifier(@Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate)
					{
						Name = "rdbgCreateFromTemplateFRadioButton"
					};
					// Storing the identifier on the node lets the node be matched back to this
					// radio group.
					@Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.NodeId = __Identifier;
				}
				// Applies the service action configuration for
				// AwardEdit.OnCreateFromTemplateFinalReportButtonChanged, the same action that the
				// click trigger targets.
				GetServiceActionConfiguration(new List<string>(){@"AwardEdit.OnCreateFromTemplateFinalReportButtonChanged"}, _rdbgCreateFromTemplateFRadioButton);
				// The registration key drops the rdbg prefix that the Id carries.
				AddViewElementInstance(@"CreateFromTemplateFRadioButton", _rdbgCreateFromTemplateFRadioButton);
			}
		}
		
		/// <summary>
	    /// Initialization method for 'tblFinalReportTemplateTable_trRow0_tdCell1_brkBreakline1' element of type 'MVCViewBreakline'.
	    /// </summary>
		public virtual void InitializeFinalReportTemplateTableRow0Cell1Breakline1Element()
		{
			// Same guard: the break line is created and registered once.
			if(_tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1 == null)
			{
				// The break line shares row 0 cell 1 with the radio group as its parent and
				// carries only an Id.
				var _tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1Temp = new MVCViewBreakline() {
					Controller = this,
					Id = "tblFinalReportTemplateTable_trRow0_tdCell1_brkBreakline1",
					ParentElement = _tblFinalReportTemplateTableTrRow0TdCell1
				};
				_tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1 = _tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1Temp; 
				// Registered under a key that differs from its Id.
				AddViewElementInstance(@"FinalReportTemplateTableRow0Cell1Breakline1", _tblFinalReportTemplateTableTrRow0TdCell1BrkBreakline1);
			}
		}
		
		/// <summary>
	    /// Initialization method for 'tblFinalReportTemplateTable_trRow1' element of type 'MVCViewTableRow'.
	    /// </summary>
		public virtual void InitializeFinalReportTemplateTableRow1Element()
		{
			// The row and its three cells are built once; later calls do nothing.
			if(_tblFinalReportTemplateTableTrRow1 == null)
			{
				// IsVisible is re-evaluated each time it is read. It is true only when
				// ReportGeneratedFromTemplate and its Value are non-null, the inner value is true,
				// and FinalReportDocuments has no value or zero child nodes. For example,
				// from-template true with two documents gives false, and from-template false gives
				// false.
				var _tblFinalReportTemplateTableTrRow1Temp = new MVCViewTableRow() {
					Controller = this,
					Id = "tblFinalReportTemplateTable_trRow1",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => @Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate != null && (@Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.Value != null && (@Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.Value.Value == true && (!@Model.FinalReportDocuments.HasValue || (@Model.FinalReportDocuments.HasValue && @Model.FinalReportDocuments.Value.ChildNodesCount == 0))))),
					ParentElement = _tblFinalReportTemplateTable
				};
				// The field must be set before the cells are built, because each cell initializer
				// reads it as its ParentElement; the other order would leave the cells without a
				// parent.
				_tblFinalReportTemplateTableTrRow1 = _tblFinalReportTemplateTableTrRow1Temp; 
				// A fresh collection is created, and the cells are added to it in column order.
				_tblFinalReportTemplateTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell initializer sets its field before the Add that follows it, so a
				// non-null cell is added.
				InitializeFinalReportTemplateTableRow1Cell1Element();
				_tblFinalReportTemplateTableTrRow1.Cells.Add(_tblFinalReportTemplateTableTrRow1TdCell1);
				// The Field-styled cell holding the template select goes second.
				InitializeFinalReportTemplateTableRow1Cell2Element();
				_tblFinalReportTemplateTableTrRow1.Cells.Add(_tblFinalReportTemplateTableTrRow1TdCell2);
				// The third cell goes last.
				InitializeFinalReportTemplateTableRow1Cell3Element();
				_tblFinalReportTemplateTableTrRow1.Cells.Add(_tblFinalReportTemplateTableTrRow1TdCell3);
				// Registered only after all three cells are attached.
				AddViewElementInstance(@"FinalReportTemplateTableRow1", _tblFinalReportTemplateTableTrRow1);
			}
		}
		
		/// <summary>
	    /// Initialization method for 'tblFinalReportTemplateTable_trRow1_tdCell1' element of type 'MVCViewTableCell'.
	    /// </summary>
		public virtual void InitializeFinalReportTemplateTableRow1Cell1Element()
		{
			// The cell is built once; a later call keeps the same instance and its label.
			if(_tblFinalReportTemplateTableTrRow1TdCell1 == null)
			{
				// CssClass Label marks the caption column. Its parent is the row field, which is
				// set only if the row initializer ran first.
				var _tblFinalReportTemplateTableTrRow1TdCell1Temp = new MVCViewTableCell() {
					Controller = this,
					Id = "tblFinalReportTemplateTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _tblFinalReportTemplateTableTrRow1
				};
				// Assigned before the label initializer runs, because the label reads this field
				// as its parent.
				_tblFinalReportTemplateTableTrRow1TdCell1 = _tblFinalReportTemplateTableTrRow1TdCell1Temp; 
				// The cell gets its own child collection, which holds just the label.
				_tblFinalReportTemplateTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectTemplateFinalReportGenElement();
				// The label field was set by the call above, so the cell receives the built label.
				_tblFinalReportTemplateTableTrRow1TdCell1.ChildElements.Add(_lblSelectTemplateFinalReportGen);
				AddViewElementInstance(@"FinalReportTemplateTableRow1Cell1", _tblFinalReportTemplateTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
	    /// Initialization method for 'lblSelectTemplateFinalReportGen' element of type 'MVCViewLabel'.
	    /// </summary>
		public virtual void InitializeSelectTemplateFinalReportGenElement()
		{
			//Explicit variable for parameter representation, as it cannot be used directly because 'HelpText need to be the same instance as the 'Title'
			var _expHelpText = new StringValueWrapper("Select a template:");
			// The label is built once. The wrapper above is created on every call but is used only
			// on the first one.
			if(_lblSelectTemplateFinalReportGen == null)
			{
				// Text, Title and HelpText share one wrapper holding "Select a template:". The
				// sentence code is passed to the constructor.
				var _lblSelectTemplateFinalReportGenTemp = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblSelectTemplateFinalReportGen") {
					Controller = this,
					Id = "lblSelectTemplateFinalReportGen",
					ParentElement = _tblFinalReportTemplateTableTrRow1TdCell1,
					HelpText = _expHelpText,
					Title = _expHelpText,
					Text =  _expHelpText
				};
				// The field is assigned first, so the type check below reads the element's actual
				// Text.
				_lblSelectTemplateFinalReportGen = _lblSelectTemplateFinalReportGenTemp; 
				// This branch runs only when Text holds a StringFormatValueWrapper, and it then
				// exposes the format values to the client.
				if (_lblSelectTemplateFinalReportGen.Text is StringFormatValueWrapper)
				{
				    // The list gets one anonymous entry per format value, in the same order.
				    List<object> __args = new List<object>();
				    var strfmt = _lblSelectTemplateFinalReportGen.Text as StringFormatValueWrapper;
				    foreach (var item in strfmt.Values)
				    {
				        // Each entry has an empty Update, and any value without one becomes an
				        // empty string. For example, values "A" and none give two entries with
				        // Value "A" and Value "".
				        __args.Add(new { Update = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				    }
				    // The entries are serialized into the data-sentencevalues attribute in an
				    // HTML-attribute-safe form.
				    _lblSelectTemplateFinalReportGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__args);
				}
				// Registered after the optional attribute is set, so the registered label already
				// carries it.
				AddViewElementInstance(@"SelectTemplateFinalReportGen", _lblSelectTemplateFinalReportGen);
			}
		}
		
		/// <summary>
	    /// Initialization method for 'tblFinalReportTemplateTable_trRow1_tdCell2' element of type 'MVCViewTableCell'.
	    /// </summary>
		public virtual void InitializeFinalReportTemplateTableRow1Cell2Element()
		{
			// The cell is built once.
			if(_tblFinalReportTemplateTableTrRow1TdCell2 == null)
			{
				// CssClass Field marks the input column, which sits beside the Label cell.
				var _tblFinalReportTemplateTableTrRow1TdCell2Temp = new MVCViewTableCell() {
					Controller = this,
					Id = "tblFinalReportTemplateTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _tblFinalReportTemplateTableTrRow1
				};
				// Assigned before the select initializer runs, so the select can use this cell as
				// its parent.
				_tblFinalReportTemplateTableTrRow1TdCell2 = _tblFinalReportTemplateTableTrRow1TdCell2Temp; 
				// Holds just the template select.
				_tblFinalReportTemplateTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFinalReportTemplateElement();
				// The select field was set by the initializer above before it is added.
				_tblFinalReportTemplateTableTrRow1TdCell2.ChildElements.Add(_selFinalReportTemplate);
				// Registered under a key without the tbl prefix used in the Id.
				AddViewElementInstance(@"FinalReportTemplateTableRow1Cell2", _tblFinalReportTemplateTableTrRow1TdCell2);
			}
		}
		#endregion Elements' Initialization Methods
	}
}
