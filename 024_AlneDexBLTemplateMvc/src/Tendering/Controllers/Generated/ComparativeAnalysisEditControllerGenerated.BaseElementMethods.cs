/*
 * Builds, on demand, the view elements for one part of the comparative analysis edit form: the
 * checkbox for exporting to Connect, the third cell of that checkbox's row, and row 6 of the
 * analysis info table, which holds a comments label, a comments text area and a validation cell.
 * Each Initialize method creates its element only while the backing field is null, links it to a
 * parent element, and registers it with AddViewElementInstance under a fixed key. Calling the row
 * 6 initializer builds its three cells in order, and each cell builds its own child first, so one
 * call yields the whole subtree. The checkbox and the text area read Model.CurrentAnalysis.Value,
 * attach triggers that name the client view model "AnalysisValues", and give the matching model
 * node a node identifier when that node is enabled.
 */
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Repositories;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Defines the base class for the <see cref="ComparativeAnalysisEditController" />thereby 
	/// separating manually from generated code.
	/// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
		#region Base Element Methods
	    
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_chkExportableOnConnect" />.
		/// </summary>
		public virtual void InitializeExportableOnConnectElement()
		{
			// The null check makes later calls return at once, leaving the existing checkbox and
			// its registration unchanged.
			if (this._chkExportableOnConnect == null)
			{
				// One wrapper instance serves as both the help text and the title.
				StringValueWrapper commonEmptyString = new StringValueWrapper(String.Empty);
				// ParentElement and IsEnabled are captured once, from the field and the model as
				// they are at this moment. The row 2 cell must therefore exist before this call
				// for the parent link to be set. IsEnabled is not re-evaluated when
				// UnderCreationProcess changes later.
				this._chkExportableOnConnect = new MVCViewCheckBox("BusinessLine.Tendering.ComparativeAnalysisEdit.chkExportableOnConnect")
				{
					Controller = this,
					Id = "chkExportableOnConnect",
					Name = "chkExportableOnConnect",
					ValueNode = () => Model.CurrentAnalysis.Value.ExportableOnConnect,
					IsEnabled = Model.CurrentAnalysis.Value.UnderCreationProcess.Value != true,
					ParentElement = this._trExportableOnConnectRowTdCell2,
					HelpText = commonEmptyString,
					Title = commonEmptyString
				};
				// The label field is read at this point, so a label created after this call is not
				// linked.
				this._chkExportableOnConnect.AssociatedLabel = this._lblExportableOnConnectLbl;
				// Clicking the box fires a trigger aimed at the AnalysisExportConnect property of
				// the AnalysisValues view model.
				this._chkExportableOnConnect.OnClick.Add(new MVCViewElementUpdateViewModelTrigger()
				{
					ViewModelName = new StringValueWrapper("AnalysisValues"),
					PropertyName = new StringValueWrapper("AnalysisExportConnect")
				});
				// A node identifier is attached only when an analysis is present and its
				// ExportableOnConnect node exists and is enabled. Otherwise the node keeps
				// whatever NodeId it already had.
				if (this.Model.CurrentAnalysis.HasValue && this.Model.CurrentAnalysis.Value.ExportableOnConnect != null && this.Model.CurrentAnalysis.Value.ExportableOnConnect.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnalysis.Value.ExportableOnConnect);
					nodeIdentifier.Name = this._chkExportableOnConnect.Name;
					// The identifier's label text and sentence code come from the associated label
					// element, not from the checkbox's own code.
					nodeIdentifier.Label = new StringValueWrapper(@"Allow export to Connect");
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ComparativeAnalysisEdit.lblExportableOnConnectLbl");
					this.Model.CurrentAnalysis.Value.ExportableOnConnect.NodeId = nodeIdentifier;
				}
				// The key "ExportableOnConnect" is the name under which this element is
				// registered.
				this.AddViewElementInstance("ExportableOnConnect", this._chkExportableOnConnect);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_trExportableOnConnectRowTdCell3" />.
		/// </summary>
		public virtual void InitializeExportableOnConnectRowCell3Element()
		{
			if (this._trExportableOnConnectRowTdCell3 == null)
			{
				// A validation cell with no children, parented to the row's field as it stands
				// when this runs.
				this._trExportableOnConnectRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trExportableOnConnectRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trExportableOnConnectRow
				};				
				this.AddViewElementInstance("ExportableOnConnectRowCell3", this._trExportableOnConnectRowTdCell3);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6" />.
		/// </summary>
		public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Element()
		{
			if (this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6 == null)
			{
				// The row field is assigned before its cells are built, so each cell initializer
				// finds a non-null parent.
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow6",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTable
				};
				// A new collection is made for the cells. Each cell initializer runs before its
				// Add, so the cell field is never null when it is added.
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order 1, 2, 3 (label, field, validation), and that order
				// sets the column order of the row.
				this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Cell1Element();
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6.Cells.Add(this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1);
				this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Cell2Element();
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6.Cells.Add(this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2);
				this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Cell3Element();
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6.Cells.Add(this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3);
				// The row is registered last, after its cells and their children have registered
				// themselves.
				this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow6", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1" />.
		/// </summary>
		public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Cell1Element()
		{
			if (this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1 == null)
			{
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow6_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6
				};
				// The label is created before it is added, so the collection receives the instance
				// that the field holds.
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCommentsElement();
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1.ChildElements.Add(this._lblComments);
				this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow6Cell1", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_lblComments" />.
		/// </summary>
		public virtual void InitializeCommentsElement()
		{
			if (this._lblComments == null)
			{
				// This wrapper holds the literal "Comments" and is shared by the help text, the
				// title and the displayed text.
				StringValueWrapper commonEmptyString = new StringValueWrapper("Comments");
				this._lblComments = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblComments")
				{
					Controller = this,
					Id = "lblComments",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell1,
					HelpText = commonEmptyString,
					Title = commonEmptyString,
					Text = commonEmptyString
				};

				// This branch runs only for a format wrapper. It turns each format value into an
				// object with an empty Code and that value's text, and puts them in the
				// data-sentencevalues attribute. For example, values "A" and one with no value
				// become [{Code:"",Text:"A"},{Code:"",Text:""}].
				if (this._lblComments.Text is StringFormatValueWrapper)
				{
					var itemsValues = new List<object>();
					var wrapper = this._lblComments.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						// A value with no content is replaced by an empty string, so the list
						// always has one entry per format value.
						itemsValues.Add(new { Code = String.Empty, Text = (value.HasValue ? value.Value : String.Empty) });
					}
					this._lblComments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(itemsValues);
				}
				this.AddViewElementInstance("Comments", this._lblComments);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2" />.
		/// </summary>
		public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Cell2Element()
		{
			if (this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2 == null)
			{
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow6_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6
				};
				// The text area is built and stored in its field before it is added as the only
				// child of this field cell.
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCommentsGenElement();
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2.ChildElements.Add(this._txaCommentsGen);
				this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow6Cell2", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_txaCommentsGen" />.
		/// </summary>
		public virtual void InitializeCommentsGenElement()
		{
			if (this._txaCommentsGen == null)
			{
				StringValueWrapper commonEmptyString = new StringValueWrapper(String.Empty);
				// The initial Value is set directly from the Comments node, and AvoidValueBinding
				// is TRUE. The text area is limited to 5000 characters and shows 4 rows. Like the
				// checkbox, it is disabled while UnderCreationProcess is true at creation time.
				this._txaCommentsGen = new MVCViewTextArea("BusinessLine.Tendering.ComparativeAnalysisEdit.txaCommentsGen")
				{
					Controller = this,
					Id = "txaCommentsGen",
					Name = "txaCommentsGen",
					ValueNode = () => Model.CurrentAnalysis.Value.Comments,
					AvoidValueBinding = BooleanValueWrapper.TRUE,
					IsEnabled = Model.CurrentAnalysis.Value.UnderCreationProcess.Value != true,
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell2,
					HelpText = commonEmptyString,
					Title = commonEmptyString,
					Value = Model.CurrentAnalysis.Value.Comments,
					MaxLength = 5000,
					Rows = new ShortValueWrapper((short) 4)
				};
				// A change in the text fires a trigger aimed at the AnalysisComments property of
				// the AnalysisValues view model.
				this._txaCommentsGen.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
				{
					ViewModelName = new StringValueWrapper("AnalysisValues"),
					PropertyName = new StringValueWrapper("AnalysisComments")
				});
				// The same presence and enabled checks as for the checkbox apply here. This
				// identifier carries only the element name, with no label or sentence code.
				if (this.Model.CurrentAnalysis.HasValue && this.Model.CurrentAnalysis.Value.Comments != null && this.Model.CurrentAnalysis.Value.Comments.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnalysis.Value.Comments);
					nodeIdentifier.Name = this._txaCommentsGen.Name;
					this.Model.CurrentAnalysis.Value.Comments.NodeId = nodeIdentifier;
				}
				// Registered under "CommentsGen", which differs from the "Comments" key used for
				// the label.
				this.AddViewElementInstance("CommentsGen", this._txaCommentsGen);
			}		
		}
		
		/// <summary>
		/// Get or create a new instance of the <see cref="IMVCViewElement"/> <see cref="_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3" />.
		/// </summary>
		public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Cell3Element()
		{
			if (this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3 == null)
			{
				// An empty validation cell that closes the row, styled with the "Validation"
				// class.
				this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow6_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6
				};				
				// Registration completes the cell. A second call finds the field set and skips
				// both creation and registration.
				this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow6Cell3", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6TdCell3);
			}		
		}
		#endregion Base Element Methods
    }
}
