/*
 * Builds, on demand, part of the view element tree for the supplier edit page of the annual
 * purchasing plan: the info header row's image and text cell, and the General Info fieldset down
 * to the cell that holds the year label. Each Initialize method creates its element only while its
 * field is still null, sets Controller and ParentElement, then calls its children's initializers
 * and appends their results to its ChildElements or Cells collection. Control flows from the
 * fieldset down through the outer table, the YearAndBC row, a nested table and its row, to the
 * label cell. A child reads its ParentElement from the parent's field at creation, so parents must
 * be built first.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;



namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
      /// <summary>
      /// Each field caches one view element and stays null until its Initialize method runs. The
      /// null guards make every initializer idempotent, so a repeated call neither rebuilds nor
      /// re-adds an element. Element Ids repeat the field's nesting path, joined with underscores.
      /// </summary>
      protected MVCViewTableRow _divInfoHeaderTblInfoHeaderTableTrRow1;
      protected MVCViewTableCell _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1;
      protected MVCViewImage _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo;
      protected MVCViewTableCell _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2;
      protected MVCViewSpan _spnInfoHeaderText;
      protected MVCViewFieldSet _fdsGeneralInfo;
      protected MVCViewTable _fdsGeneralInfoTblGeneralInfoTable;
      protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC;
      protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1;
      protected MVCViewTable _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC;
      protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0;
      protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1;
      protected MVCViewLabel _lblYearLabel;
      protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2;
      protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard;
      protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear;
      protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow1;
      protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV;
      protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow2;
      /// <summary>
      /// Creates the info icon under cell 1 of the header row. It only sets ParentElement and does
      /// not add itself to that cell's ChildElements, so whoever builds cell 1 must attach it.
      /// </summary>
      public virtual void InitializeInfoHeaderInfoHeaderTableRow1Cell1ImgInfoElement()
      {
        if (_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo == null)
        {
          _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo = new MVCViewImage()
          {
            Controller = this,
            Id = "divInfoHeader_tblInfoHeaderTable_trRow1_tdCell1_imgImgInfo",
            ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1,
            Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (54).png"))
          };
        }
      }
      
      /// <summary>
      /// Builds header cell 2 with a fresh child collection, then creates the header text span and
      /// makes it the cell's single child.
      /// </summary>
      public virtual void InitializeInfoHeaderInfoHeaderTableRow1Cell2Element()
      {
        if (_divInfoHeaderTblInfoHeaderTableTrRow1TdCell2 == null)
        {
          _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
          {
            Controller = this,
            Id = "divInfoHeader_tblInfoHeaderTable_trRow1_tdCell2",
            ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1,
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
          };
          // This must run after the cell is assigned, or the span's ParentElement would be null.
          // If the span already existed, it is added here as it stands and is not rebuilt.
          InitializeInfoHeaderTextElement();
          _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2.ChildElements.Add(_spnInfoHeaderText);
        }
      }
      
      /// <summary>
      /// Builds the span that shows the header description. The string passed to the constructor
      /// acts as the span's key, and the literal text is the default content.
      /// </summary>
      public virtual void InitializeInfoHeaderTextElement()
      {
        if (_spnInfoHeaderText == null)
        {
          // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
          // sentence.
          var spnInfoHeaderText = new StringValueWrapper("The Annual Purchasing Plan main goal is to allow the State Entity likely to increase the conditions of competition through the participation of a greater number of traders involved in the selection processes occurring during the fiscal year, also allowing the State to count with enough information to perform its coordinated purchase.");
          _spnInfoHeaderText = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnInfoHeaderText")
          {
            Controller = this,
            Id = "spnInfoHeaderText",
            ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1TdCell2,
            HelpText = spnInfoHeaderText,
            Title = spnInfoHeaderText,
            Text = spnInfoHeaderText
          };
          // Runs only when Text is a format wrapper whose Values are placeholders. Each
          // placeholder is then exposed to the page as a JSON attribute.
          if (_spnInfoHeaderText.Text is StringFormatValueWrapper)
          {
            var infoHeaderTextList = new List<object>();
          
            var infoHeaderText = _spnInfoHeaderText.Text as StringFormatValueWrapper;
            foreach (var infoHeaderTextItem in infoHeaderText.Values)
            {
              // Each value becomes an entry with an empty SentenceCode and, as DefaultValue, the
              // value if present or an empty string otherwise. For example, values ("A", no value)
              // give two entries whose DefaultValue is "A" and an empty string, kept in that
              // order.
              infoHeaderTextList.Add(new { SentenceCode = string.Empty, DefaultValue = infoHeaderTextItem.HasValue? infoHeaderTextItem.Value : string.Empty } );
            }
            // JsonHelper.SerializeToHtmlAttribute turns the list into the data-sentencevalues
            // attribute, overwriting any earlier value under that key.
            _spnInfoHeaderText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(infoHeaderTextList);
          }
        }
      }
      
      /// <summary>
      /// Builds the General Info fieldset and its single child, the layout table. Its legend comes
      /// from a plain wrapper, and SentenceCode repeats the key given to the constructor.
      /// </summary>
      public virtual void InitializeGeneralInfoElement()
      {
        if (_fdsGeneralInfo == null)
        {
          var fdsGeneralInfoLegend = new StringValueWrapper("General Info");
          _fdsGeneralInfo = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsGeneralInfo")
          {
            Controller = this,
            Id = "fdsGeneralInfo",
            ParentElement = _stpGeneralInfoStep,
            SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsGeneralInfo",
            Legend = fdsGeneralInfoLegend
          };
          
          // The collection is created before the child initializer runs, so the Add below has a
          // list to append to.
          _fdsGeneralInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          
          InitializeGeneralInfoGeneralInfoTableElement();
          _fdsGeneralInfo.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTable);
        }
      }
      
      /// <summary>
      /// Builds the fieldset's table with the "Form" class and appends its five rows.
      /// </summary>
      public virtual void InitializeGeneralInfoGeneralInfoTableElement()
      {
        if (_fdsGeneralInfoTblGeneralInfoTable == null)
        {
          _fdsGeneralInfoTblGeneralInfoTable = new MVCViewTable()
          {
            Controller = this,
            Id = "fdsGeneralInfo_tblGeneralInfoTable",
            CssClass = "Form",
            ParentElement = _fdsGeneralInfo
          };
          
          _fdsGeneralInfoTblGeneralInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The Add calls set the row order in ChildElements: YearAndBC, Row0BrYear, Row1,
          // Row1BrMV, then Row2. Reordering these pairs reorders the rows.
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCElement();
          _fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC);
          InitializeGeneralInfoGeneralInfoTableRow0BrYearElement();
          _fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear);
          InitializeGeneralInfoGeneralInfoTableRow1Element();
          _fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1);
          InitializeGeneralInfoGeneralInfoTableRow1BrMVElement();
          _fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV);
          InitializeGeneralInfoGeneralInfoTableRow2Element();
          _fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2);
        }
      }
      
      /// <summary>
      /// Builds the YearAndBC row. Rows keep their cells in a Cells collection rather than
      /// ChildElements, and this row has one cell.
      /// </summary>
      public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCElement()
      {
        if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC == null)
        {
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC = new MVCViewTableRow()
          {
            Controller = this,
            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC",
            ParentElement = _fdsGeneralInfoTblGeneralInfoTable
          };
          
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC.Cells = new MVCViewTableCellCollection();
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1Element();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1);
        }
      }
      
      /// <summary>
      /// Builds the row's only cell with the "Label" class. A ColumnSpan of 3 makes it span the
      /// width of three cells, and it holds the nested year table.
      /// </summary>
      public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1Element()
      {
        if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 == null)
        {
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 = new MVCViewTableCell()
          {
            Controller = this,
            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1",
            ColumnSpan = new IntValueWrapper(3),
            CssClass = "Label",
            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC
          };
          
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCElement();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC);
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1.ColumnSpan = new IntValueWrapper(3);
        }
      }
      
      /// <summary>
      /// Builds the nested "Form" table inside that cell. It has one row, Row0.
      /// </summary>
      public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCElement()
      {
        if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC == null)
        {
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC = new MVCViewTable()
          {
            Controller = this,
            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC",
            CssClass = "Form",
            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1
          };
          
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Element();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0);
        }
      }
      
      /// <summary>
      /// Builds Row0 of the nested table and fills its Cells collection.
      /// </summary>
      public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Element()
      {
        if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 == null)
        {
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 = new MVCViewTableRow()
          {
            Controller = this,
            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0",
            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC
          };
          
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells = new MVCViewTableCellCollection();
          // The three cells go in left to right: Cell1 (year label), Cell2, then BCard.
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell1Element();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1);
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell2Element();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2);
          InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardElement();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard);
        }
      }
      
      /// <summary>
      /// Builds the left cell of the nested row with the "Label" class and makes the year label its
      /// only child.
      /// </summary>
      public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell1Element()
      {
        if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1 == null)
        {
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1 = new MVCViewTableCell()
          {
            Controller = this,
            Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCell1",
            CssClass = "Label",
            ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0
          };
          
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The label is created after this cell is assigned, so its parent can point at the cell.
          InitializeYearLabelElement();
          _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1.ChildElements.Add(_lblYearLabel);
        }
      }
    }
}
