/*
 * Builds the parts of the support data item edit form's view element tree on demand: the field and
 * validation cells of the base description row, and the Symbol and TermUnit rows with their label,
 * field and validation cells. Each initializer creates its element only while its backing field is
 * null and sets Controller, Id and ParentElement on it. Container initializers also create a fresh
 * child collection, call each child initializer and then add that child, so one call on a row
 * builds its whole subtree. ParentElement, AssociatedLabel and the delegates read other fields or
 * Model only at the moment they run, so the order of calls decides which links are filled. Row
 * visibility follows the current Model.SupportDataType each time it is evaluated, not its value
 * when the row was built.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Workspace;
using Fenlalio.CommonLibrary.MvcLib.PerformanceAnalyzer;
using Fenlalio.CommonLibrary.MvcLib.DownloadTokens;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JObject;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema.FieldSets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.BindingCompilers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.SupportData.Models;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
    public abstract partial class SupportDataItemEditControllerGenerated :
        CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel>
    {
		
		#region SupportDataItemEdit.BaseLegalFramework.BaseDescription
		
		/// <summary>
		/// Creates the field cell of the base description row and puts the description text box
		/// into it, building that box first if needed.
		/// </summary>
		public virtual void InitializeRowBaseLegalFrameworkItemBaseDescriptionCell2Element()
		{
			// The child collection and the Add call sit inside this null check, so a second call
			// neither replaces the collection nor adds the text box twice.
			if((_trRowBaseLegalFrameworkItemBaseDescriptionTdCell2 == null))
			{
				// ParentElement takes the row field as it is right now, so it stays null if this
				// runs before the row exists, and the guard means it is never set again later.
				this._trRowBaseLegalFrameworkItemBaseDescriptionTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowBaseLegalFrameworkItemBaseDescription_tdCell2",
					CssClass = @"Field",
					ParentElement = _trRowBaseLegalFrameworkItemBaseDescription,
				};
			_trRowBaseLegalFrameworkItemBaseDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The text box must be built before the Add call below, otherwise a null entry would
			// go into the child collection.
			InitializeBaseLegalFrameworkBaseDescriptionElement();
			_trRowBaseLegalFrameworkItemBaseDescriptionTdCell2.ChildElements.Add(_txtBaseLegalFrameworkBaseDescription);
			}
		}	
		
		/// <summary>
		/// Creates the description text box, capped at 100 characters, and links it to its label
		/// field.
		/// </summary>
		public virtual void InitializeBaseLegalFrameworkBaseDescriptionElement()
		{
			if((_txtBaseLegalFrameworkBaseDescription == null))
			{
				// One empty-text wrapper instance is shared by HelpText and Title.
				StringValueWrapper stringHelpValueWrapper = new StringValueWrapper(@"");
				
				this._txtBaseLegalFrameworkBaseDescription = new MVCViewTextBox(@"Community.SupportData.SupportDataItemEdit.txtBaseLegalFrameworkBaseDescription")
				{
					Controller = this,
					Id = @"txtBaseLegalFrameworkBaseDescription",
					Name = @"txtBaseLegalFrameworkBaseDescription",
					ParentElement = _trRowBaseLegalFrameworkItemBaseDescriptionTdCell2,
					HelpText = stringHelpValueWrapper,
					Title = stringHelpValueWrapper,
					MaxLength = 100,
				};
				// The label is neither built nor checked here; if its initializer has not run yet,
				// AssociatedLabel stays null, and because of the guard this line will not run
				// again.
				_txtBaseLegalFrameworkBaseDescription.AssociatedLabel = _lblBaseLegalFrameworkBaseDescriptionGen;
			}
		}	
		
		/// <summary>
		/// The validation cell gets no child elements here; only its CssClass marks it apart from
		/// the label and field cells.
		/// </summary>
		public virtual void InitializeRowBaseLegalFrameworkItemBaseDescriptionCell3Element()
		{
			if((_trRowBaseLegalFrameworkItemBaseDescriptionTdCell3 == null))
			{
				this._trRowBaseLegalFrameworkItemBaseDescriptionTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowBaseLegalFrameworkItemBaseDescription_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trRowBaseLegalFrameworkItemBaseDescription,
				};
			}
		}	

		#endregion
		

		

		

		

		
		#region SupportDataItemEdit.Symbol
		
		/// <summary>
		/// Creates the Symbol row, which is shown only for the commodity label support data type,
		/// and fills it with label, field and validation cells in that order.
		/// </summary>
		public virtual void InitializeRowSymbolElement()
		{
			if((_trRowSymbol == null))
			{
				this._trRowSymbol = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trRowSymbol",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return Model.SupportDataType.Value == SupportDataTypeDataContract.CommodityLabel;
					}),
					ParentElement = _fdsDetailsP2GenTblHeaderTable,
				};
			_trRowSymbol.Cells = new MVCViewTableCellCollection();
			// The row object was assigned just above, so each cell initializer picks up a non-null
			// ParentElement.
			InitializeRowSymbolCell1Element();
			_trRowSymbol.Cells.Add(_trRowSymbolTdCell1);
			InitializeRowSymbolCell2Element();
			_trRowSymbol.Cells.Add(_trRowSymbolTdCell2);
			InitializeRowSymbolCell3Element();
			_trRowSymbol.Cells.Add(_trRowSymbolTdCell3);
			}
		}	
		
		/// <summary>
		/// Creates the label cell of the Symbol row and adds the Symbol label to it.
		/// </summary>
		public virtual void InitializeRowSymbolCell1Element()
		{
			if((_trRowSymbolTdCell1 == null))
			{
				this._trRowSymbolTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowSymbol_tdCell1",
					CssClass = @"Label",
					ParentElement = _trRowSymbol,
				};
			_trRowSymbolTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSymbolGenElement();
			_trRowSymbolTdCell1.ChildElements.Add(_lblSymbolGen);
			}
		}	
		
		/// <summary>
		/// Creates the Symbol label, using the same text for its caption, title and help text.
		/// </summary>
		public virtual void InitializeSymbolGenElement()
		{
			if((_lblSymbolGen == null))
			{
				StringValueWrapper stringHelpValueWrapper = new StringValueWrapper(@"Symbol");
				
				this._lblSymbolGen = new  MVCViewLabel(@"Community.SupportData.SupportDataItemEdit.lblSymbolGen")
				{
					Controller = this,
					Id = @"lblSymbolGen",
					ParentElement = _trRowSymbolTdCell1,
					HelpText = stringHelpValueWrapper,
					Title = stringHelpValueWrapper,
					Text = stringHelpValueWrapper,
					AssociatedElementId = @"txtSymbol",
				};
				
				// This branch runs only if the runtime type of Text is a format wrapper. It then
				// turns each format value into an entry with an empty DomainKey and a Key holding
				// the value, or an empty string when the value is absent, and stores the list as
				// JSON in the data-sentencevalues attribute. For example, values "a" and an absent
				// one give two entries with Keys "a" and "".
				if((_lblSymbolGen.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_lblSymbolGen.Text as StringFormatValueWrapper);
					foreach(var item in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new { DomainKey = string.Empty, Key = item.HasValue ? item.Value : string.Empty });
					};
					_lblSymbolGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}	
		
		/// <summary>
		/// Creates the field cell of the Symbol row and puts the Symbol text box into it.
		/// </summary>
		public virtual void InitializeRowSymbolCell2Element()
		{
			if((_trRowSymbolTdCell2 == null))
			{
				this._trRowSymbolTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowSymbol_tdCell2",
					CssClass = @"Field",
					ParentElement = _trRowSymbol,
				};
			_trRowSymbolTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSymbolElement();
			_trRowSymbolTdCell2.ChildElements.Add(_txtSymbol);
			}
		}	
		
		/// <summary>
		/// Creates the Symbol text box, capped at 100 characters, with empty help and title text.
		/// </summary>
		public virtual void InitializeSymbolElement()
		{
			if((_txtSymbol == null))
			{
				StringValueWrapper stringHelpValueWrapper = new StringValueWrapper(@"");
				
				this._txtSymbol = new MVCViewTextBox(@"Community.SupportData.SupportDataItemEdit.txtSymbol")
				{
					Controller = this,
					Id = @"txtSymbol",
					Name = @"txtSymbol",
					ParentElement = _trRowSymbolTdCell2,
					HelpText = stringHelpValueWrapper,
					Title = stringHelpValueWrapper,
					MaxLength = 100,
				};
				// When this is reached through the row initializer, the label cell, and with it
				// the label, has already been built, so this link is filled.
				_txtSymbol.AssociatedLabel = _lblSymbolGen;
			}
		}	
		
		/// <summary>
		/// Creates the empty validation cell of the Symbol row.
		/// </summary>
		public virtual void InitializeRowSymbolCell3Element()
		{
			if((_trRowSymbolTdCell3 == null))
			{
				this._trRowSymbolTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowSymbol_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trRowSymbol,
				};
			}
		}	

		#endregion
		

		

		

		
		#region SupportDataItemEdit.TermUnit
		
		/// <summary>
		/// Creates the TermUnit row, shown only for the term unit support data type, with label,
		/// field and validation cells.
		/// </summary>
		public virtual void InitializeRowTermUnitElement()
		{
			if((_trRowTermUnit == null))
			{
				this._trRowTermUnit = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trRowTermUnit",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// As with the Symbol row, the type is read at each evaluation, not when
						// the row is created.
						return Model.SupportDataType.Value == SupportDataTypeDataContract.TermUnit;
					}),
					ParentElement = _fdsDetailsP2GenTblHeaderTable,
				};
			_trRowTermUnit.Cells = new MVCViewTableCellCollection();
			InitializeRowTermUnitCell1Element();
			_trRowTermUnit.Cells.Add(_trRowTermUnitTdCell1);
			InitializeRowTermUnitCell2Element();
			_trRowTermUnit.Cells.Add(_trRowTermUnitTdCell2);
			InitializeRowTermUnitCell3Element();
			_trRowTermUnit.Cells.Add(_trRowTermUnitTdCell3);
			}
		}	
		
		public virtual void InitializeRowTermUnitCell1Element()
		{
			if((_trRowTermUnitTdCell1 == null))
			{
				this._trRowTermUnitTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowTermUnit_tdCell1",
					CssClass = @"Label",
					ParentElement = _trRowTermUnit,
				};
			_trRowTermUnitTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label is built here in cell 1, before cell 2 builds the numeric box that links
			// back to it.
			InitializeValueGenElement();
			_trRowTermUnitTdCell1.ChildElements.Add(_lblValueGen);
			}
		}	
		
		/// <summary>
		/// Creates the Value label, which points at the numeric box nested inside the field cell's
		/// inner table rather than at a direct child of that cell.
		/// </summary>
		public virtual void InitializeValueGenElement()
		{
			if((_lblValueGen == null))
			{
				StringValueWrapper stringHelpValueWrapper = new StringValueWrapper(@"Value");
				
				this._lblValueGen = new  MVCViewLabel(@"Community.SupportData.SupportDataItemEdit.lblValueGen")
				{
					Controller = this,
					Id = @"lblValueGen",
					ParentElement = _trRowTermUnitTdCell1,
					HelpText = stringHelpValueWrapper,
					Title = stringHelpValueWrapper,
					Text = stringHelpValueWrapper,
					AssociatedElementId = @"nbxTermQuantity",
				};
				
				// Same sentence-value handling as the Symbol label, applied to this label's text.
				if((_lblValueGen.Text is StringFormatValueWrapper))
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_lblValueGen.Text as StringFormatValueWrapper);
					foreach(var item in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new { DomainKey = string.Empty, Key = item.HasValue ? item.Value : string.Empty });
					};
					_lblValueGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}	
		
		/// <summary>
		/// The field cell holds an inner table instead of an input, so the quantity box sits one
		/// table level deeper.
		/// </summary>
		public virtual void InitializeRowTermUnitCell2Element()
		{
			if((_trRowTermUnitTdCell2 == null))
			{
				this._trRowTermUnitTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowTermUnit_tdCell2",
					CssClass = @"Field",
					ParentElement = _trRowTermUnit,
				};
			_trRowTermUnitTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRowTermUnitCell2TermsElement();
			_trRowTermUnitTdCell2.ChildElements.Add(_trRowTermUnitTdCell2TblTerms);
			}
		}	
		
		/// <summary>
		/// Creates the inner table, whose rows go into ChildElements rather than a Cells
		/// collection.
		/// </summary>
		public virtual void InitializeRowTermUnitCell2TermsElement()
		{
			if((_trRowTermUnitTdCell2TblTerms == null))
			{
				this._trRowTermUnitTdCell2TblTerms = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"trRowTermUnit_tdCell2_tblTerms",
					ParentElement = _trRowTermUnitTdCell2,
				};
			_trRowTermUnitTdCell2TblTerms.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRowTermUnitCell2TermsRow1Element();
			_trRowTermUnitTdCell2TblTerms.ChildElements.Add(_trRowTermUnitTdCell2TblTermsTrRow1);
			}
		}	
		
		/// <summary>
		/// Creates the single row of the inner table and adds its three cells in order.
		/// </summary>
		public virtual void InitializeRowTermUnitCell2TermsRow1Element()
		{
			if((_trRowTermUnitTdCell2TblTermsTrRow1 == null))
			{
				this._trRowTermUnitTdCell2TblTermsTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trRowTermUnit_tdCell2_tblTerms_trRow1",
					ParentElement = _trRowTermUnitTdCell2TblTerms,
				};
			_trRowTermUnitTdCell2TblTermsTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeRowTermUnitCell2TermsRow1Cell1Element();
			_trRowTermUnitTdCell2TblTermsTrRow1.Cells.Add(_trRowTermUnitTdCell2TblTermsTrRow1TdCell1);
			InitializeRowTermUnitCell2TermsRow1Cell2Element();
			_trRowTermUnitTdCell2TblTermsTrRow1.Cells.Add(_trRowTermUnitTdCell2TblTermsTrRow1TdCell2);
			InitializeRowTermUnitCell2TermsRow1Cell3Element();
			_trRowTermUnitTdCell2TblTermsTrRow1.Cells.Add(_trRowTermUnitTdCell2TblTermsTrRow1TdCell3);
			}
		}	
		
		/// <summary>
		/// Creates the first inner cell, which holds the quantity numeric box.
		/// </summary>
		public virtual void InitializeRowTermUnitCell2TermsRow1Cell1Element()
		{
			if((_trRowTermUnitTdCell2TblTermsTrRow1TdCell1 == null))
			{
				this._trRowTermUnitTdCell2TblTermsTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trRowTermUnit_tdCell2_tblTerms_trRow1_tdCell1",
					ParentElement = _trRowTermUnitTdCell2TblTermsTrRow1,
				};
			_trRowTermUnitTdCell2TblTermsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeTermQuantityElement();
			_trRowTermUnitTdCell2TblTermsTrRow1TdCell1.ChildElements.Add(_nbxTermQuantity);
			}
		}	
		
		/// <summary>
		/// Creates the quantity numeric box, with empty help and title text and no MaxLength,
		/// unlike the text boxes.
		/// </summary>
		public virtual void InitializeTermQuantityElement()
		{
			if((_nbxTermQuantity == null))
			{
				StringValueWrapper stringHelpValueWrapper = new StringValueWrapper(@"");
				
				this._nbxTermQuantity = new MvcViewNumericBox(@"Community.SupportData.SupportDataItemEdit.nbxTermQuantity")
				{
					Controller = this,
					Id = @"nbxTermQuantity",
					Name = @"nbxTermQuantity",
					ParentElement = _trRowTermUnitTdCell2TblTermsTrRow1TdCell1,
					HelpText = stringHelpValueWrapper,
					Title = stringHelpValueWrapper,
				};
				// The Value label comes from the outer row's label cell, so it is filled only if
				// that cell was built before this box.
				_nbxTermQuantity.AssociatedLabel = _lblValueGen;
				// The mask type is set after the object initializer but inside the guard, so only
				// a newly created box receives it.
				_nbxTermQuantity.MaskType = NumberDataMask.Simple;
			}
		}	

		#endregion
		

		

		

		

		

		

		

		

		
	}
}
