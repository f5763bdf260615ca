/*
 * Builds part of the ImportExport screen as a tree of view elements, creating each element only on
 * the first call. One branch is a table row with label, checkbox and validation cells for the
 * evaluations-visibility setting. The other is a field set, shown only for one portal code,
 * holding a table whose row carries the non-compliance access label. Each Initialize method checks
 * its backing field for null, builds the element with this controller and the parent's field, then
 * calls its child initializers and adds their fields to its Cells or ChildElements collection.
 * Because parents are assigned before children run, calling the top method keeps every
 * ParentElement link filled.
 */
#region Using Directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Collections;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;


using Fenlalio.CommonLibrary.Common.Contracts;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataModel;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.MvcLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.ReferenceData.MvcLib;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;

using System.ServiceModel;


using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Base;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;


#endregion

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	/// <summary>
	/// Represents the generated base implementation of the 'ImportExportController' controller.
	/// </summary>
	public abstract partial class ImportExportControllerGenerated :CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.ImportExportModel>
	{
		#region Screen Data Properties

		/// <summary>
		/// Builds the first row of the evaluations table. It runs once: later calls find the field
		/// set and do nothing. The table field used as ParentElement is read as it stands at this
		/// moment, so that table should be created first or the row's parent stays null.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Element()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0 == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsEvaluationsManagementFieldSet_tblEvaluationsManagementTable_trRow0",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTable,
		        };
		        // The cell collection must exist before the three Add calls below, because each
		        // child initializer fills its own field and the row then appends it.
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0.Cells = new MVCViewTableCellCollection();
		    
		        // Order matters. The label cell is built before the checkbox cell because the
		        // checkbox initializer reads the label field to set its AssociatedLabel. Cells are
		        // added as label, field, validation, which gives their left-to-right order in the
		        // row.
		        InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Cell1Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0.Cells
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1);
		        InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Cell2Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0.Cells
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2);
		        InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Cell3Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0.Cells
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell3);
		    }
		}
		/// <summary>
		/// Creates the label cell of row 0. It gets the "Label" CSS class and holds the evaluations
		/// label as its only child. The row field must already be assigned for ParentElement to
		/// point at the row rather than null.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Cell1Element()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1 == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsEvaluationsManagementFieldSet_tblEvaluationsManagementTable_trRow0_tdCell1",
		            CssClass = @"Label",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0,
		        };
		        // A fresh child collection is created here, so the label added below is its sole
		        // entry on the first call. Repeated calls skip this block entirely and cannot add
		        // the label twice.
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    
		        InitializeTurnEvaluationsPublicLabelElement();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1.ChildElements.Add(_lblTurnEvaluationsPublicLabel);
		    }
		}
		/// <summary>
		/// Creates the label tied to the evaluations checkbox through AssociatedElementId, using
		/// the sentence code passed to the constructor and a default English text.
		/// </summary>
		public virtual void InitializeTurnEvaluationsPublicLabelElement()
		{
		    if (_lblTurnEvaluationsPublicLabel == null)
		    {
		        // AddIfNew registers the screen code only once, so the several label initializers
		        // that share this code can each call it without leaving duplicates in
		        // IncludedScreenCodes.
		        this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
		        
		        _lblTurnEvaluationsPublicLabel = new MVCViewLabel(@"Community.Directory.ImportExport.chkTurnEvaluationsPublic")
		        {
		            Controller = this,
		            Id = @"lblTurnEvaluationsPublicLabel",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell1,
		            AssociatedElementId = @"chkTurnEvaluationsPublic"
		        };
		        _lblTurnEvaluationsPublicLabel.Text = new StringValueWrapper(@"Turn Evaluations Public");
		        // Runs only when the Text wrapper is a StringFormatValueWrapper at run time. In
		        // that case each format value becomes an entry in the list that is written to an
		        // attribute below.
		        if (_lblTurnEvaluationsPublicLabel.Text is StringFormatValueWrapper)
		        {
		            var values = new List<object>();
		            var wrapper = _lblTurnEvaluationsPublicLabel.Text as StringFormatValueWrapper;
		            foreach (var value in wrapper.Values)
		            {
		                // Each entry pairs an empty code with the wrapper's value, or an empty
		                // string when that wrapper reports no value. For example, two values where
		                // only the first is set give [{code:"", value:v1}, {code:"", value:""}].
		                values.Add(new { code = string.Empty, value = (value as IValueWrapper).HasValue ? value.Value : string.Empty });
		            }
		            // The list is serialized into the data-sentencevalues HTML attribute, so the
		            // format arguments travel with the rendered label.
		            _lblTurnEvaluationsPublicLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
		        }
		    } // END Instantiation
		}
		/// <summary>
		/// Creates the field cell of row 0 with the "Field" CSS class. Its only child is the
		/// evaluations checkbox.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Cell2Element()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2 == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsEvaluationsManagementFieldSet_tblEvaluationsManagementTable_trRow0_tdCell2",
		            CssClass = @"Field",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0,
		        };
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    
		        InitializeTurnEvaluationsPublicElement();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2.ChildElements.Add(_chkTurnEvaluationsPublic);
		    }
		}
		/// <summary>
		/// Creates the checkbox bound to the model's TurnEvaluationsPublic node. It then tags that
		/// node with an identifier when the node is present and enabled.
		/// </summary>
		public virtual void InitializeTurnEvaluationsPublicElement()
		{
		    if (_chkTurnEvaluationsPublic == null)
		    {
		        // One empty wrapper instance is shared by both HelpText and Title.
		        var emptySw = new StringValueWrapper(@"");
		        // baseObject is just this, so the assignment below sets the same field the null
		        // check tested.
		        var baseObject = this;
		        baseObject._chkTurnEvaluationsPublic = new MVCViewCheckBox(@"Community.Directory.ImportExport.chkTurnEvaluationsPublic")
		        {
		            Controller = this,
		            Id = @"chkTurnEvaluationsPublic",
		            Name = @"chkTurnEvaluationsPublic",
		            ValueNode = () => 
		            {
		                // The lambda reads the model each time ValueNode is invoked rather than
		                // capturing the node once, so it reflects whatever Model holds at that
		                // time.
		                return base.Model.TurnEvaluationsPublic;
		            },
		            Alt = new StringValueWrapper(@"Define if TextLinks 'Buyer Evaluation' and 'Supplier Evaluation' presented in the Contract Notice shall be visible (or not)"),
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell2,
		            HelpText = emptySw,
		            Title = emptySw
		        };
		        
		        // This uses the label field as it stands now. If the label initializer has not run
		        // yet, AssociatedLabel is null, which is why row 0 builds the label cell first.
		        _chkTurnEvaluationsPublic.AssociatedLabel = _lblTurnEvaluationsPublicLabel;
		        // The node is tagged only when it exists and IsEnabled is true. A null or disabled
		        // node leaves its NodeId untouched, and the checkbox is still created.
		        if (((!(object.ReferenceEquals(base.Model.TurnEvaluationsPublic, null))) && (base.Model.TurnEvaluationsPublic.IsEnabled)))
		        {
		            // The identifier carries the same name, default label text and sentence code
		            // as the checkbox and its label, so the model node can be matched back to this
		            // element.
		            var identifier = new MVCViewElementNodeIdentifier(base.Model.TurnEvaluationsPublic);
		            identifier.Name = @"chkTurnEvaluationsPublic";
		            identifier.Label = new StringValueWrapper(@"Turn Evaluations Public");
		            identifier.SentenceCode = new StringValueWrapper(@"Community.Directory.ImportExport.chkTurnEvaluationsPublic");
		            base.Model.TurnEvaluationsPublic.NodeId = identifier;
		        }
		    } // END Instantiation
		}
		/// <summary>
		/// Creates the validation cell of row 0 with the "Validation" CSS class. Only the cell
		/// itself is set up here; no child collection is created or filled.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1EvaluationsManagementFieldSetEvaluationsManagementTableRow0Cell3Element()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell3 == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0TdCell3 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsEvaluationsManagementFieldSet_tblEvaluationsManagementTable_trRow0_tdCell3",
		            CssClass = @"Validation",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsEvaluationsManagementFieldSetTblEvaluationsManagementTableTrRow0,
		        };
		    }
		}
		/// <summary>
		/// Creates the non-compliances field set under the first cell of the main form row, with a
		/// default legend, and builds its inner table.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetElement()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet == null)
		    {
		        // IsVisible is a delegate, so it is evaluated when read rather than once here. It
		        // yields true only when CommonSettings.PortalCode equals "Colombia" by string
		        // value. A null portal code yields false through static Equals.
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet = new MVCViewFieldSet(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsNonCompliancesWidgetFieldSet",
		            IsVisible = new DelegateValueWrapper<bool?>(() => {return (bool?)Equals(CommonSettings.PortalCode, "Colombia");
		            }),
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
		            SentenceCode = @"Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swNonCompliancesWidget"
		        };
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet.Legend = new StringValueWrapper(@"Non-compliances");
		        // The child collection is created before the table initializer runs, so the table
		        // can be added as the field set's single child.
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    
		        InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableElement();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable);
		    }
		}
		/// <summary>
		/// Creates the "Form" CSS table inside the field set and adds its row 0. The field set must
		/// be assigned first, as the top method ensures, for ParentElement to be set.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableElement()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable = new MVCViewTable(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsNonCompliancesWidgetFieldSet_tblNonCompliancesWidgetTable",
		            CssClass = @"Form",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSet,
		        };
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    
		        InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable.ChildElements
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0);
		    }
		}
		/// <summary>
		/// Builds row 0 of the non-compliances table and fills it with three cells. The same null
		/// check as the evaluations row keeps it to one build.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Element()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0 == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsNonCompliancesWidgetFieldSet_tblNonCompliancesWidgetTable_trRow0",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTable,
		        };
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0.Cells = new MVCViewTableCellCollection();
		    
		        // The cells are added in the order label, field, validation. Each Add takes the
		        // field that its initializer has just assigned.
		        InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Cell1Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0.Cells
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1);
		        InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Cell2Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0.Cells
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell2);
		        InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Cell3Element();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0.Cells
		            .Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell3);
		    }
		}
		/// <summary>
		/// Creates the "Label" cell of the non-compliances row. Its only child is the label for
		/// giving all users access to non-compliances.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1NonCompliancesWidgetFieldSetNonCompliancesWidgetTableRow0Cell1Element()
		{
		    if (_frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1 == null)
		    {
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = @"frmMainForm_tblMainTable_trFormRow_tdCell1_fdsNonCompliancesWidgetFieldSet_tblNonCompliancesWidgetTable_trRow0_tdCell1",
		            CssClass = @"Label",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0,
		        };
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    
		        InitializeTurnAllNonCompliancesAvailableLabelElement();
		        _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1.ChildElements
		            .Add(_lblTurnAllNonCompliancesAvailableLabel);
		    }
		}
		/// <summary>
		/// Builds the non-compliances label the same way as the evaluations label, tied by
		/// AssociatedElementId to the chkTurnAllNonCompliancesAvailable element.
		/// </summary>
		public virtual void InitializeTurnAllNonCompliancesAvailableLabelElement()
		{
		    if (_lblTurnAllNonCompliancesAvailableLabel == null)
		    {
		        // The same screen code as the evaluations label is used, and AddIfNew keeps a
		        // single entry when both labels are built.
		        this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
		        
		        _lblTurnAllNonCompliancesAvailableLabel = new MVCViewLabel(@"Community.Directory.ImportExport.chkTurnAllNonCompliancesAvailable")
		        {
		            Controller = this,
		            Id = @"lblTurnAllNonCompliancesAvailableLabel",
		            ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsNonCompliancesWidgetFieldSetTblNonCompliancesWidgetTableTrRow0TdCell1,
		            AssociatedElementId = @"chkTurnAllNonCompliancesAvailable"
		        };
		        _lblTurnAllNonCompliancesAvailableLabel.Text = new StringValueWrapper(@"Give access to non-compliances for all users");
		        // As with the evaluations label, this branch runs only if the Text wrapper is a
		        // StringFormatValueWrapper at run time.
		        if (_lblTurnAllNonCompliancesAvailableLabel.Text is StringFormatValueWrapper)
		        {
		            var values = new List<object>();
		            var wrapper = _lblTurnAllNonCompliancesAvailableLabel.Text as StringFormatValueWrapper;
		            foreach (var value in wrapper.Values)
		            {
		                // Values without HasValue are written as empty strings, and every code is
		                // empty, matching the evaluations label's attribute format.
		                values.Add(new { code = string.Empty, value = (value as IValueWrapper).HasValue ? value.Value : string.Empty });
		            }
		            // This overwrites any earlier data-sentencevalues entry on this label, because
		            // the indexer assigns by key.
		            _lblTurnAllNonCompliancesAvailableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
		        }
		    } // END Instantiation
		}
		#endregion
	}
}
