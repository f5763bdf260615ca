/*
 * Lazily builds part of the comparative analysis edit form's view tree: row 8 of the analysis info
 * table, with a label cell, a name text box cell and an empty validation cell, plus a lots row
 * whose visibility depends on the model. Each Initialize method builds its element once behind a
 * null check on its backing field. It sets Controller and ParentElement, initializes child
 * elements before adding them to the parent's collection, and registers the element under a string
 * key with AddViewElementInstance. ParentElement values are read from parent fields at creation
 * time, so parents must be created before their children. The text box reads
 * Model.CurrentAnalysis, which must already be loaded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.Criteria;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Generated;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.TreeModel;
using Fenlalio.CommonLibrary.Performance;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Serializer;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
{
	/// <summary>
	/// Instantiates and initializes the AnalysisInfoP2GenAnalysisInfoTableRow8Cell1Element element.
	/// </summary>
	public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Cell1Element()
	{
		// Repeat calls do nothing once the field is set, so the cell is built and registered only
		// once per controller instance.
		if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1 == null)
		{
			// ParentElement takes whatever the row 8 field holds right now; if the row is not
			// built yet it stays null, and the null guard prevents a later rebuild from correcting
			// it.
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this, Id ="fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow8_tdCell1", CssClass ="Label", ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8

			};
			// The collection must exist before Add; children render in the order they are added.
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell field is already assigned, so the label created here gets this cell as its
			// ParentElement.
			InitializeAnalysisNameGenElement();
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1.ChildElements.Add(_lblAnalysisNameGen);
			AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow8Cell1", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1);
		}
	}
	
	
	/// <summary>
	/// Instantiates and initializes the AnalysisNameGenElement element.
	/// </summary>
	public virtual void InitializeAnalysisNameGenElement()
	{
		if (_lblAnalysisNameGen == null)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same string.
			StringValueWrapper labelText = new StringValueWrapper("Analysis Name");
			_lblAnalysisNameGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblAnalysisNameGen")
			{
				Controller = this, Id ="lblAnalysisNameGen", ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell1, HelpText = labelText, Title = labelText, Text = labelText, AssociatedElementId ="txtNameGen"

			};
			// Only a format-style text gets its argument values exposed to the client; plain text
			// skips this block entirely.
			if(_lblAnalysisNameGen.Text is StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> multilineList = new System.Collections.Generic.List<object>();
				var  stringFormatList = (_lblAnalysisNameGen.Text as StringFormatValueWrapper);
				foreach (var  valueWrapper in stringFormatList.Values)
				{
					// TextKey is always empty, and a value without content becomes an empty
					// string, so the list has one entry per format value; for example, a set value
					// "A" and an unset value give
					// [{TextKey:"",TextValue:"A"},{TextKey:"",TextValue:""}].
					multilineList.Add(new { TextKey ="", TextValue =valueWrapper.HasValue ? valueWrapper.Value :string.Empty });
				}
				// The list is serialized into an HTML-attribute-safe JSON string on
				// data-sentencevalues.
				_lblAnalysisNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(multilineList);
			}
			AddViewElementInstance("AnalysisNameGen", _lblAnalysisNameGen);
		}
	}
	/// <summary>
	/// Instantiates and initializes the AnalysisInfoP2GenAnalysisInfoTableRow8Cell2Element element.
	/// </summary>
	public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Cell2Element()
	{
		// Same build-once guard as the label cell; this cell uses the "Field" CSS class instead of
		// "Label".
		if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2 == null)
		{
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2 = new MVCViewTableCell(null)
			{
				Controller = this, Id ="fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow8_tdCell2", CssClass ="Field", ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8

			};
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initializing the text box after the cell field is assigned gives the text box this
			// cell as its parent.
			InitializeNameGenElement();
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2.ChildElements.Add(_txtNameGen);
			AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow8Cell2", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2);
		}
	}
	
	
	/// <summary>
	/// Instantiates and initializes the NameGenElement element.
	/// </summary>
	public virtual void InitializeNameGenElement()
	{
		if (_txtNameGen == null)
		{
			// An empty help text wrapper serves as both HelpText and Title.
			StringValueWrapper helpText = new StringValueWrapper("");
			// ValueNode is a lambda that reads the Name node when called, while Value captures
			// Name at construction. Both dereference CurrentAnalysis.Value, so CurrentAnalysis
			// must hold a value here. object.Equals disables the box only when
			// UnderCreationProcess.Value is exactly true; null or false keep it enabled.
			_txtNameGen = new MVCViewTextBox("BusinessLine.Tendering.ComparativeAnalysisEdit.txtNameGen")
			{
				Controller = this, Id ="txtNameGen", Name ="txtNameGen", ValueNode = () => Model.CurrentAnalysis.Value.Name, IsEnabled = !object.Equals(Model.CurrentAnalysis.Value.UnderCreationProcess.Value,true), AvoidValueBinding = BooleanValueWrapper.TRUE, ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell2, HelpText = helpText, Title = helpText, Value = Model.CurrentAnalysis.Value.Name, MaxLength = 200

			};
			// Links the box to the label field as it currently stands, which is null unless the
			// row 8 label initializer has already run; the label links back only by the id string
			// "txtNameGen".
			this._txtNameGen.AssociatedLabel = _lblAnalysisNameGen;
			// On change, the box's value is pushed into the client view model "AnalysisValues"
			// under the property "AnalysisName".
			this._txtNameGen.OnChange.Add(new MVCViewElementUpdateViewModelTrigger() {ViewModelName = new StringValueWrapper("AnalysisValues"), PropertyName = new StringValueWrapper("AnalysisName")});
			// A node identifier is attached only when an analysis is present, its Name node is not
			// null, and that node is enabled.
			if (this.Model.CurrentAnalysis.HasValue && this.Model.CurrentAnalysis.Value.Name != null && this.Model.CurrentAnalysis.Value.Name.IsEnabled)
			{
				// The identifier ties the model node to the text box name, its visible label and
				// the same sentence code the label uses.
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAnalysis.Value.Name);
				nodeIdentifier.Name = "txtNameGen";
				nodeIdentifier.Label = new StringValueWrapper("Analysis Name");
				nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ComparativeAnalysisEdit.lblAnalysisNameGen");
				this.Model.CurrentAnalysis.Value.Name.NodeId = nodeIdentifier;
			}
			AddViewElementInstance("NameGen", _txtNameGen);
		}
	}
	/// <summary>
	/// Instantiates and initializes the AnalysisInfoP2GenAnalysisInfoTableRow8Cell3Element element.
	/// </summary>
	public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Cell3Element()
	{
		if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell3 == null)
		{
			// The validation cell is created with no child collection and gets no children here.
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell3 = new MVCViewTableCell(null)
			{
				Controller = this, Id ="fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow8_tdCell3", CssClass ="Validation", ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8

			};
			AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow8Cell3", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8TdCell3);
		}
	}
	/// <summary>
	/// Instantiates and initializes the AnalysisInfoP2GenAnalysisInfoTableRowLotsElement element.
	/// </summary>
	public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsElement()
	{
		// Same build-once guard; the row and its three cells are registered only on the first
		// call.
		if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots == null)
		{
			// The visibility delegate is evaluated whenever IsVisible is read, not at
			// construction. The row shows in the UpdateReplies perspective or for a new analysis,
			// and only when LotsToCompare holds at least one child node. For example,
			// UpdateReplies with 3 lots shows it; a new analysis with 0 lots hides it; an existing
			// analysis under another perspective hides it regardless of lots.
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots = new MVCViewTableRow(null)
			{
				Controller = this, Id ="fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRowLots", IsVisible = new DelegateValueWrapper<bool?>(delegate(){ return (object.Equals(Model.CurrentPerspective,ComparativeAnalysisEditPerspectiveEnum.UpdateReplies) || object.Equals(Model.CurrentAnalysis.Value.IsNew,true)) && Model.LotsToCompare.HasValue && Model.LotsToCompare.Value.ChildNodesCount > 0; }), ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTable

			};
			// A fresh cell collection is created and then filled in the order cell 1, cell 2, cell
			// 3, which is the column order.
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots.Cells = new MVCViewTableCellCollection();
			// Each cell is initialized just before it is added, after the row field is set, so
			// every cell's ParentElement refers to this row.
			InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsCell1Element();
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1);
			InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsCell2Element();
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell2);
			InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsCell3Element();
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell3);
			AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRowLots", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots);
		}
	}
	/// <summary>
	/// Instantiates and initializes the AnalysisInfoP2GenAnalysisInfoTableRowLotsCell1Element element.
	/// </summary>
	public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsCell1Element()
	{
		if (_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1 == null)
		{
			// The label cell takes the lots row as its parent and uses the "Label" CSS class like
			// the row 8 label cell.
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this, Id ="fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRowLots_tdCell1", CssClass ="Label", ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots

			};
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label is built after this cell is assigned, so its ParentElement is this cell.
			InitializeRowLotsElement();
			_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1.ChildElements.Add(_lblRowLots);
			AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRowLotsCell1", _fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1);
		}
	}
	
	
	/// <summary>
	/// Instantiates and initializes the RowLotsElement element.
	/// </summary>
	public virtual void InitializeRowLotsElement()
	{
		if (_lblRowLots == null)
		{
			// As for the analysis name label, one wrapper supplies HelpText, Title and Text;
			// unlike that label, this one sets no AssociatedElementId.
			StringValueWrapper labelText = new StringValueWrapper("Select Lot");
			_lblRowLots = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblRowLots")
			{
				Controller = this, Id ="lblRowLots", ParentElement =_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLotsTdCell1, HelpText = labelText, Title = labelText, Text = labelText

			};
			// Same format-text handling as the analysis name label: each format value becomes an
			// entry with an empty TextKey, serialized into data-sentencevalues.
			if(_lblRowLots.Text is StringFormatValueWrapper)
			{
				System.Collections.Generic.List<object> multilineList = new System.Collections.Generic.List<object>();
				var  stringFormatList = (_lblRowLots.Text as StringFormatValueWrapper);
				foreach (var  valueWrapper in stringFormatList.Values)
				{
					multilineList.Add(new { TextKey ="", TextValue =valueWrapper.HasValue ? valueWrapper.Value :string.Empty });
				}
				_lblRowLots.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(multilineList);
			}
			// Registered under "RowLots", the key used to look this label up among the
			// controller's view elements.
			AddViewElementInstance("RowLots", _lblRowLots);
		}
	}
}
}
