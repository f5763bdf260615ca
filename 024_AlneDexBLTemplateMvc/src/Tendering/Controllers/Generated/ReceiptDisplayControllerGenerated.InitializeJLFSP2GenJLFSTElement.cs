// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ControlActions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Based class of Generated/ Controller class
	/// </summary>
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
	{
		/// <summary>
		/// Initializes element: _fdsJLFSP2GenTblJLFST
		/// </summary>
		public virtual void InitializeJLFSP2GenJLFSTElement()
		{
			if (_fdsJLFSP2GenTblJLFST == null)
			{
                // dataset table
                _fdsJLFSP2GenTblJLFST = new MVCViewTable()
                {
                    Controller = this,
					Id = "fdsJLFSP2Gen_tblJLFST",
					CssClass = "Form",
					ParentElement = _fdsJLFSP2Gen,
                   };
                // The collection is created after the table field is assigned because the row
                // initializer points its ParentElement at this table, so the field has to be set
                // before that call.
                _fdsJLFSP2GenTblJLFST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This fills _fdsJLFSP2GenTblJLFSTTrJLFSTR1 if it is still null, and the Add on
				// the next line relies on that field being set. The call chain runs from table to
				// row to cell to grid, so one call to this method builds the whole subtree.
				InitializeJLFSP2GenJLFSTJLFSTR1Element();
				_fdsJLFSP2GenTblJLFST.ChildElements.Add(_fdsJLFSP2GenTblJLFSTTrJLFSTR1);
               }
		}
        
        
		/// <summary>
		/// Initializes element: _fdsJLFSP2GenTblJLFSTTrJLFSTR1
		/// </summary>
		public virtual void InitializeJLFSP2GenJLFSTJLFSTR1Element()
		{
			if (_fdsJLFSP2GenTblJLFSTTrJLFSTR1 == null)
			{
                // dataset table row
                _fdsJLFSP2GenTblJLFSTTrJLFSTR1 = new MVCViewTableRow()
                {
                    Controller = this,
					Id = "fdsJLFSP2Gen_tblJLFST_trJLFSTR1",
					ParentElement = _fdsJLFSP2GenTblJLFST,
                   };
					// The cell collection exists before the cell initializer runs, and the cell is
					// then appended to it.
					_fdsJLFSP2GenTblJLFSTTrJLFSTR1.Cells = new MVCViewTableCellCollection();
				InitializeJLFSP2GenJLFSTJLFSTR1JLFSTC1Element();
				_fdsJLFSP2GenTblJLFSTTrJLFSTR1.Cells.Add(_fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1);
               }
		}
        
        
		/// <summary>
		/// Initializes element: _fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1
		/// </summary>
		public virtual void InitializeJLFSP2GenJLFSTJLFSTR1JLFSTC1Element()
		{
			// Like the table and row, the cell is built only on the first call; later calls leave
			// the existing instance and its children unchanged.
			if (_fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1 == null)
			{
                // dataset table cell
                _fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsJLFSP2Gen_tblJLFST_trJLFSTR1_tdJLFSTC1",
					CssClass = "Field",
					ParentElement = _fdsJLFSP2GenTblJLFSTTrJLFSTR1,
                    ColumnSpan = new IntValueWrapper(Convert.ToInt32("2", System.Globalization.CultureInfo.InvariantCulture)),
                   };
                // The cell holds the grid, and the grid initializer sets its ParentElement to this
                // cell, so the cell field is assigned before that call.
                _fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeJLGP2GenElement();
				_fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1.ChildElements.Add(_grdJLGP2Gen);
				_fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1.ColumnSpan = new IntValueWrapper(Convert.ToInt32("2", System.Globalization.CultureInfo.InvariantCulture));
               }
		}
        
        /// <summary>
		/// Initializes element: _grdJLGP2Gen
		/// </summary>
		public virtual void InitializeJLGP2GenElement()
		{
            
            // A single wrapper instance is shared by HelpText and Title, so both properties refer
            // to the same object.
            var helpTextAndTitleValue = new StringValueWrapper("");
            
			// The grid is built only once, and no rows are made here; they come later from the
			// RowCreator assigned below.
			if (_grdJLGP2Gen == null)
			{
                _grdJLGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdJLGP2Gen")
                {
                    Controller = this,
					Id = "grdJLGP2Gen",
					ValueNode = () => Model.JuryList,
					ParentElement = _fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1,
					HelpText = helpTextAndTitleValue,
					Title = helpTextAndTitleValue,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false,
                   };
                
				
				var tmpJuryList = Model.JuryList.Value;
				{
					// Header columns are added in display order, name first and then the second
					// column. Each header Id matches the HeaderId given to the cell built under it
					// in every row, which ties row cells to their headers.
					var headerColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdJLNameColP2Gen@");
                    headerColumn.Id = "grdJLGP2Gen_thJLNameCol";
                    headerColumn.Text = new StringValueWrapper(Convert.ToString("Jury Name", System.Globalization.CultureInfo.InvariantCulture));
                    // Parsing "false" gives false, so this header does not offer ordering.
                    headerColumn.DisplayOrderBy = Convert.ToBoolean("false", System.Globalization.CultureInfo.InvariantCulture);
                    _grdJLGP2Gen.HeaderColumns.Add(headerColumn);
                  }
                
				{
					var headerColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdJLDescriptionColP2Gen@");
                    headerColumn.Id = "grdJLGP2Gen_thJLDescriptionCol";
                    headerColumn.Text = new StringValueWrapper(Convert.ToString("Opening Date", System.Globalization.CultureInfo.InvariantCulture));
                    headerColumn.DisplayOrderBy = Convert.ToBoolean("false", System.Globalization.CultureInfo.InvariantCulture);
                    _grdJLGP2Gen.HeaderColumns.Add(headerColumn);
                  }
                
				// This delegate turns one collection item and its index into a grid row. For each
				// of the two columns it creates the column, adds it to the row and fills it with
				// the element returned by the matching initializer, passing the index along so
				// that per-row element Ids differ.
				MVCViewGridRowCreator<global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode> rowCreator = new MVCViewGridRowCreator<global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>((rowIdxJLG, item) =>  //DP|CU|TVU
				{
					var itemRow = new MVCViewGridRow(_grdJLGP2Gen, rowIdxJLG, null);
					itemRow.Controller = this;
					// Visibility is copied from the grid when the row is created, and this
					// assignment does not follow later changes to the grid's IsVisible.
					itemRow.IsVisible = _grdJLGP2Gen.IsVisible;
					
					var column_JLNameCol = new MVCViewGridColumn(itemRow, null);
					column_JLNameCol.Id = "grdJLGP2Gentd_thJLNameCol";
					column_JLNameCol.HeaderId = "grdJLGP2Gen_thJLNameCol";
					itemRow.Columns.Add(column_JLNameCol);
					
					// This initializer returns a new span on every call, unlike the cached
					// elements above, because each row needs its own instance.
					var innerElement_JLNameCol_JLName = InitializeJLNameColP2GenJLNameElement(column_JLNameCol, item, rowIdxJLG);  //DP|CU|TVU
					
					column_JLNameCol.Elements.Add(innerElement_JLNameCol_JLName);
					var column_JLDescriptionCol = new MVCViewGridColumn(itemRow, null);
					column_JLDescriptionCol.Id = "grdJLGP2Gentd_thJLDescriptionCol";
					column_JLDescriptionCol.HeaderId = "grdJLGP2Gen_thJLDescriptionCol";
					itemRow.Columns.Add(column_JLDescriptionCol);
					
					var innerElement_JLDescriptionCol_JLDescription = InitializeJLDescriptionColP2GenJLDescriptionElement(column_JLDescriptionCol, item, rowIdxJLG);  //DP|CU|TVU
					
					column_JLDescriptionCol.Elements.Add(innerElement_JLDescriptionCol_JLDescription);
					return itemRow;
				}); //DP|CU|TVU|FACt
				 // The rows creator pairs the JuryList collection node with the per-item delegate,
				 // and rows are produced from that collection's items through rowCreator.
				 _grdJLGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModel>(Model.JuryList, rowCreator);
                
				// Only a JuryList node that exists and is enabled gets an identifier named after
				// the grid Id; a null or disabled node keeps whatever NodeId it had.
				if (Model.JuryList != null && Model.JuryList.IsEnabled)
				{
				    var identifier = new MVCViewElementNodeIdentifier(Model.JuryList);
				    identifier.Name = "grdJLGP2Gen";
				    Model.JuryList.NodeId = identifier;
				}	
               }
		}
        
        
        /// <summary>
        /// Initializes element: _spnJLNameCol
        /// </summary>
        /// <param name="jLNameColColumn">Column element</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxJLG">Row idx</param>
        public virtual MVCViewSpan InitializeJLNameColP2GenJLNameElement(MVCViewElement jLNameColColumn, global::Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxJLG)
        {
            // Both the span Id and the later identifier name embed the row index, so row 3, for
            // example, gives "tdJLNameColP2Gen_spnJLName_3".
            var result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdJLNameColP2Gen_spnJLName_{0}", rowIdxJLG),   //DP|CU|TVU
                ValueNode = () => item.Value.Name,
                ParentElement = jLNameColColumn,
            };

            // Text is the Name wrapper itself when both the item and its Name have values, and
            // null otherwise.
            result.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			
			// Only a StringFormatValueWrapper gets the extra attribute; a null Text or any other
			// wrapper type fails the is test and skips this block.
			if (result.Text is StringFormatValueWrapper)
			{
			
				// Each format value becomes one entry with an empty SentenceName, and a value
				// without HasValue is written as an empty string. The list keeps one entry per
				// format value, in order.
				var sentenceValuesList = new List<dynamic>();
				var textAsSentence = (result.Text as StringFormatValueWrapper);
				foreach (var value in textAsSentence.Values)
				{
					sentenceValuesList.Add(new {SentenceName = string.Empty,
						SentenceValue = value.HasValue ? value.Value : string.Empty});
				}
				// The list is serialized to JSON suitable for an HTML attribute, so the values
				// travel with the rendered span.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList); //DP|CU|TVU
			}

			// This repeats the grid's node tagging at field level: an enabled Name node is given
			// an identifier whose name equals the span Id, which links that value node to this
			// span.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) //DP|CU|TVU
			{
				var identifier_result = new MVCViewElementNodeIdentifier(item.Value.Name);
				identifier_result.Name = string.Format("tdJLNameColP2Gen_spnJLName_{0}", rowIdxJLG);
				item.Value.Name.NodeId = identifier_result;
			}
			return result;

        }      
    
    
    }	
}
