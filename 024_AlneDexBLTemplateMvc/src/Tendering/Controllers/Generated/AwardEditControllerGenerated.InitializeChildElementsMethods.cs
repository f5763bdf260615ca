/*
 * Builds, on first use, two rows of a budget settings table in the award edit view: a title row
 * whose single three-column cell holds a left-floated label, and a grid row whose single
 * three-column cell holds a grid followed by an actions div. Each method creates its element only
 * while the backing field is null. It assigns that field before initializing children, so they can
 * capture it as their ParentElement, and then registers the element by key with
 * AddViewElementInstance. Calling a row method builds its whole subtree, and repeated calls reuse
 * the existing instances.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcHelpers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Enumerations;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		
#region Initialize child elements methods
		
		public virtual void InitializeGridTitleRowElement()
		{
			// The null check makes the method idempotent, so a second call neither rebuilds the
			// row nor registers it twice.
			if (_trGridTitleRow == null)
			{
				// ParentElement takes whatever the table field holds at this moment, so the table
				// should be initialized before this row.
				_trGridTitleRow = new MVCViewTableRow
					{
						Controller = this,
						Id = "trGridTitleRow",
						ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable
					};
				
				_trGridTitleRow.Cells = new MVCViewTableCellCollection();
				
				// This runs after _trGridTitleRow is assigned, so the cell's initializer finds a
				// non-null parent; calling the cell initializer on its own first would leave the
				// cell with a null parent, and the null check would keep it that way.
				InitializeGridTitleRowCell1Element();
				_trGridTitleRow.Cells.Add(_trGridTitleRowTdCell1);
				
				this.AddViewElementInstance("GridTitleRow", _trGridTitleRow);
			}
			
			
		}
		
		public virtual void InitializeGridTitleRowCell1Element()
		{
			if (_trGridTitleRowTdCell1 == null)
			{
				_trGridTitleRowTdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "trGridTitleRow_tdCell1",
						CssClass = "Label",
						ParentElement = this._trGridTitleRow
					
					};
				
				_trGridTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				
				_trGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The label is created after _trGridTitleRowTdCell1 is assigned, so the label's
				// ParentElement refers to this cell.
				InitializeGridTitleLabelElement();
				
				_trGridTitleRowTdCell1.ChildElements.Add(this._lblGridTitleLabel);
				
				_trGridTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				// The registration key "GridTitleRowCell1" differs from the element Id
				// "trGridTitleRow_tdCell1"; lookups by key must use the former.
				this.AddViewElementInstance("GridTitleRowCell1", _trGridTitleRowTdCell1);
			}
			
			
		}
		
		public virtual void InitializeGridTitleLabelElement()
		{
			if (_lblGridTitleLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the label shows
				// the same sentence in all three places.
				var localizedHelpTextGridTitleLabel = new StringValueWrapper("CDP/Vigencias Futuras (Recuerde que es necesario agregar al menos un CDP o una AVF Extraordinaria si es el caso)");
				
				_lblGridTitleLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblGridTitleLabel")
					{
						Controller = this,
						Id = "lblGridTitleLabel",
						ParentElement = this._trGridTitleRowTdCell1,
						HelpText = localizedHelpTextGridTitleLabel,
						Title = localizedHelpTextGridTitleLabel,
						Text = localizedHelpTextGridTitleLabel
					};
				
				// This branch runs only when Text is a format wrapper. With the plain
				// StringValueWrapper assigned above, the attribute is not set.
				if(_lblGridTitleLabel.Text is StringFormatValueWrapper)
				{
					List<object> labelGridTitleLabelTextSentenceValues = new List<object>();
					
					StringFormatValueWrapper localizedFormatSentence = (StringFormatValueWrapper)_lblGridTitleLabel.Text;
					
					foreach(IValueWrapper<string> nxtS in localizedFormatSentence.Values)
					{
						// Each format value becomes an object with an empty Sentence, and its
						// Resource is the value or an empty string when HasValue is false. For
						// example, two values where only the first has one give one filled and one
						// empty Resource.
						labelGridTitleLabelTextSentenceValues.Add(new {
							Sentence = string.Empty,
							Resource = nxtS.HasValue ? nxtS.Value : string.Empty
						});
					}
					
					_lblGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelGridTitleLabelTextSentenceValues);
				}
				
				
				// The inline style is added through AddAttributes, separately from the Attributes
				// dictionary used for data-sentencevalues.
				_lblGridTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
				
				this.AddViewElementInstance("GridTitleLabel", _lblGridTitleLabel);
			}
			
			
		}
		
		public virtual void InitializeGridRowElement()
		{
			if (_trGridRow == null)
			{
				_trGridRow = new MVCViewTableRow
					{
						Controller = this,
						Id = "trGridRow",
						ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable
					};
				
				_trGridRow.Cells = new MVCViewTableCellCollection();
				
				// As with the title row, _trGridRow is assigned first so the cell picks it up as
				// its parent.
				InitializeGridRowCell1Element();
				_trGridRow.Cells.Add(_trGridRowTdCell1);
				
				this.AddViewElementInstance("GridRow", _trGridRow);
			}
			
			
		}
		
		public virtual void InitializeGridRowCell1Element()
		{
			if (_trGridRowTdCell1 == null)
			{
				_trGridRowTdCell1 = new MVCViewTableCell
					{
						Controller = this,
						Id = "trGridRow_tdCell1",
						CssClass = "Label",
						ParentElement = this._trGridRow
					
					};
				
				_trGridRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				
				_trGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The grid is added before the actions div, so the cell's child collection holds
				// them in that order.
				InitializeCDPVigenciasFuturasGridElement();
				
				_trGridRowTdCell1.ChildElements.Add(this._grdCDPVigenciasFuturasGrid);
				
				InitializeActionsDivElement();
				
				_trGridRowTdCell1.ChildElements.Add(this._divActionsDiv);
				
				_trGridRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				// The cell is registered only after both children are added, so the registered
				// instance is already complete.
				this.AddViewElementInstance("GridRowCell1", _trGridRowTdCell1);
			}
			
			
		}
		#endregion
	}
}
