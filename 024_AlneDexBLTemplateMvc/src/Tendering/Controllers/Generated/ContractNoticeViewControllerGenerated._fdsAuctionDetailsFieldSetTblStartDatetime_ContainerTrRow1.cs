/*
 * Builds, on demand, the part of the contract notice view's element tree that shows an auction's
 * start and end datetimes. Each datetime is a form table with one row of three cells: a label
 * cell, a field cell and a validation cell. Each Initialize method creates its element only while
 * the backing field is still null, sets Controller to this controller and ParentElement to the
 * parent's field, then calls its children's initializers and adds the results, so control runs top
 * down from table to row to cell to label or span. The protected fields are the shared state, and
 * a child reads its parent's field when it is created, so parents must be built first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;

// Never add new namespaces after the comment section! This will remove the handles you add inside the comment sections upon code generation!
// Add your namespaces here:
// /Custom Namespaces
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Variable Declarations
        #region Field Sets
        #endregion
        #region Tables
        #region Container
        #region Rows
        #region Row 1
        /// <summary>
        /// Row of the start datetime table. It is set once by
        /// InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Element, and each of the
        /// three start cells reads it as its ParentElement.
        /// </summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1;
        #region Cells
        #region Cell 1
        /// <summary>
        /// Label cell of the start row, styled "Label NoWrapText". Its initializer adds
        /// _lblStartDatetime_Label as its child.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1;
        /// <summary>
        /// Label of the start row, whose one text wrapper is shared by HelpText, Title and Text.
        /// </summary>
        protected MVCViewLabel _lblStartDatetime_Label;
        #endregion
        #region Cell 2
        /// <summary>
        /// Field cell of the start row, styled "Field". Its initializer adds the start datetime
        /// span as its child.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2;
        /// <summary>
        /// Span that shows the start date. It carries both a ValueNode delegate bound to the model
        /// and a Text value taken once at creation.
        /// </summary>
        protected MVCViewSpan _spnStartDatetime_Field;
        #endregion
        #region Cell 3
        /// <summary>
        /// Third cell of the start row, styled "Validation". Its initializer gives it no child
        /// collection and adds no children.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3;

        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #region Container
        #region Rows
        #region Row 1
        /// <summary>
        /// Row of the end datetime table, built the same way as the start row and used as the
        /// parent of the three end cells.
        /// </summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1;
        #region Cells
        #region Cell 1
        /// <summary>
        /// Label cell of the end row. Its initializer adds _lblEndDatetime_Label as its child.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1;
        /// <summary>
        /// Label of the end row, created by InitializeEndDatetime_LabelElement when the end label
        /// cell is built.
        /// </summary>
        protected MVCViewLabel _lblEndDatetime_Label;
        #endregion
        #region Cell 2
        /// <summary>
        /// Field cell of the end row.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2;
        #endregion
        #region Cell 3
        /// <summary>
        /// Third cell of the end row.
        /// </summary>
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3;
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion



        #endregion

        // /Custom Element Register Methods
        #region Methods region

        #region Elements registration methods

        #region Field Sets registration methods
        #region Table registration methods

        #region 'fdsAuctionDetailsFieldSet_tblStartDatetime_Container' table registration methods
        #region TR row elements registration methods
        #region Row 1

        #region Cell1

        // /Custom '_lblStartDatetime_Label' label - StartDatetime_Label element custom code
        // /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1' cell - AuctionDetailsFieldSetStartDatetime_ContainerRow1Cell1Element element custom code
        #endregion

        #region Cell2

        // /Custom '_spnStartDatetime_Field' span - StartDatetime_Field element custom code
        // /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2' cell - AuctionDetailsFieldSetStartDatetime_ContainerRow1Cell2Element element custom code
        #endregion

        #region Cell3

        // /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3' cell - AuctionDetailsFieldSetStartDatetime_ContainerRow1Cell3Element element custom code
        #endregion

        // /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1' table row - AuctionDetailsFieldSetStartDatetime_ContainerRow1Element element custom code
        #endregion
        #endregion

        // /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_Container' table - AuctionDetailsFieldSetStartDatetime_ContainerElement element custom code
        #endregion

        #region 'fdsAuctionDetailsFieldSet_tblEndDatetime_Container' table registration methods
        #region TR row elements registration methods
        #region Row 1

        #region Cell1

        // /Custom '_lblEndDatetime_Label' label - EndDatetime_Label element custom code
        // /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1' cell - AuctionDetailsFieldSetEndDatetime_ContainerRow1Cell1Element element custom code
        #endregion

        #region Cell2

        // /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2' cell - AuctionDetailsFieldSetEndDatetime_ContainerRow1Cell2Element element custom code
        #endregion

        #region Cell3

        // /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3' cell - AuctionDetailsFieldSetEndDatetime_ContainerRow1Cell3Element element custom code
        #endregion

        // /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1' table row - AuctionDetailsFieldSetEndDatetime_ContainerRow1Element element custom code
        #endregion
        #endregion

        // /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_Container' table - AuctionDetailsFieldSetEndDatetime_ContainerElement element custom code
        #endregion

        #endregion

        #endregion

        #endregion


        #region Main elements

        #region Table elements

        #region _fdsAuctionDetailsFieldSetTblStartDatetime_Container table element
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerElement()
        {
            // The null check makes repeated calls harmless: a second call leaves the existing
            // table alone, so the row is added to ChildElements only once per table.
            if (_fdsAuctionDetailsFieldSetTblStartDatetime_Container == null)
            {
                // ParentElement copies whatever _fdsAuctionDetailsFieldSet holds at this moment.
                // If the field set has not been built yet, the table keeps a null parent.
                _fdsAuctionDetailsFieldSetTblStartDatetime_Container = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet
                };
                // The collection has to exist before the Add below. The row initializer runs only
                // after the table field is assigned, so the row picks up this table as its parent.
                _fdsAuctionDetailsFieldSetTblStartDatetime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Element();
                // adding child element _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1 to collection _fdsAuctionDetailsFieldSetTblStartDatetime_Container.ChildElements
                _fdsAuctionDetailsFieldSetTblStartDatetime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1);
            }
        }

        #region Add part 'fdsAuctionDetailsFieldSet_tblStartDatetime_Container' table elements
        #region _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1 element
        /// <summary>
        /// Creates the start row and fills its Cells in a fixed order: label cell, field cell, then
        /// validation cell. The order of the Add calls is the order of the cells in the collection.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Element()
        {
            // When the row already exists the method returns at once, and its cells are neither
            // rebuilt nor re-added.
            if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1 == null)
            {
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1",
                    ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_Container
                };
                // The cell collection is created here, before any cell is added to it.
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell initializer does nothing if its cell was built earlier, but the Add
                // after it still runs. A cell created before this row is therefore attached with
                // whatever parent it captured at that time.
                InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell1Element();
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2);
                InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3);
            }
        }

        #region _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1 element
        /// <summary>
        /// Creates the start label cell and gives it the label as its only child, after the cell
        /// field is set so the label can point back to it.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell1Element()
        {
            if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1 == null)
            {
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1
                };
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after the cell is assigned, so its ParentElement is this cell
                // rather than null.
                InitializeStartDatetime_LabelElement();
                // adding child element _lblStartDatetime_Label to collection _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1.ChildElements
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1.ChildElements.Add(_lblStartDatetime_Label);
            }
        }

        #region _lblStartDatetime_Label element
        /// <summary>
        /// Creates the start label with a fixed display text and, only for format-style text, adds
        /// the sentence values as a data attribute.
        /// </summary>
        public virtual void InitializeStartDatetime_LabelElement()
        {
            if (_lblStartDatetime_Label == null)
            {
                // A single wrapper instance backs HelpText, Title and Text, so all three carry the
                // same string.
                StringValueWrapper tempLabelText = new StringValueWrapper("Start Datetime");
                _lblStartDatetime_Label = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblStartDatetime_Label")
                {
                    Controller = this,
                    Id = "lblStartDatetime_Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1,
                    HelpText = tempLabelText,
                    Title = tempLabelText,
                    Text = tempLabelText
                };
                // This block runs only when Text is a StringFormatValueWrapper. Each of the
                // wrapper's values becomes an object with an empty ID and the value, or an empty
                // string when the value is absent.
                if (_lblStartDatetime_Label.Text is StringFormatValueWrapper)
                {
                    List<Object> tempSentenceValues = new List<Object>();
                    StringFormatValueWrapper tempSentenceContainer = _lblStartDatetime_Label.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in tempSentenceContainer.Values)
                    {
                        // Example: values "Start" and an unset value yield {ID "", Value "Start"}
                        // and {ID "", Value ""}, in that order.
                        tempSentenceValues.Add(new {ID = "", Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The collected list is serialized with JsonHelper.SerializeToHtmlAttribute
                    // and stored under the data-sentencevalues attribute.
                    _lblStartDatetime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
            }
        }
        #endregion
        #endregion

        #region _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2 element
        /// <summary>
        /// Creates the start field cell and gives it the start datetime span as its child,
        /// following the same parent-first order as the label cell.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell2Element()
        {
            if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2 == null)
            {
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1
                };
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built after the cell field is set, so the span's ParentElement
                // refers to this cell.
                InitializeStartDatetime_FieldElement();
                // adding child element _spnStartDatetime_Field to collection _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2.ChildElements
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2.ChildElements.Add(_spnStartDatetime_Field);
            }
        }

        #region _spnStartDatetime_Field element
        /// <summary>
        /// Creates the start datetime span, sets its text from the current e-auction request, adds
        /// sentence values for format text, and registers a node identifier on the model's start
        /// date.
        /// </summary>
        public virtual void InitializeStartDatetime_FieldElement()
        {
            if (_spnStartDatetime_Field == null)
            {
                // ValueNode is a delegate, so Model.CurrentEAuctionRequest is read each time the
                // delegate is invoked. Text below is read only once, here.
                _spnStartDatetime_Field = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnStartDatetime_Field",
                    ValueNode = ()=>Model.CurrentEAuctionRequest.Value.EAuctionStartDate,
                    ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2,
                };
                // Text is the start date wrapper only when both the request and its start date
                // have a value, and null otherwise. Example: a request whose start date is unset
                // gives a null Text.
                _spnStartDatetime_Field.Text = Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionStartDate.HasValue ? Model.CurrentEAuctionRequest.Value.EAuctionStartDate : null;
                // This block uses the same sentence-values step as the label. With Text null or
                // not a format wrapper, no data-sentencevalues attribute is set.
                if (_spnStartDatetime_Field.Text is StringFormatValueWrapper)
                {
                    List<Object> tempSentenceValues = new List<Object>();
                    StringFormatValueWrapper tempSentenceContainer = _spnStartDatetime_Field.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in tempSentenceContainer.Values)
                    {
                        tempSentenceValues.Add(new {ID = "", Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _spnStartDatetime_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                }
                // This test checks the start date for null, not for HasValue. An enabled start
                // date without a value therefore still gets a NodeId, even though Text was set to
                // null above.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionStartDate != null && Model.CurrentEAuctionRequest.Value.EAuctionStartDate.IsEnabled)
                { 
                    // The identifier is built from the model's start date node and then given the
                    // span's Id as its Name, tying the model value to this element.
                    var tempModelPath = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionStartDate);
                    // we put the hard coded name of the element here to keep with MVC standards.
                    tempModelPath.Name = "spnStartDatetime_Field";
                    // The identifier is stored on the model node itself, so it stays with the
                    // model after this method returns.
                    Model.CurrentEAuctionRequest.Value.EAuctionStartDate.NodeId = tempModelPath;
                }
            }
        }
        #endregion
        #endregion

        #region _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3 element
        /// <summary>
        /// Creates the start validation cell with the "Validation" style. Unlike the other two
        /// cells, it gets no ChildElements collection here.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell3Element()
        {
            if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3 == null)
            {
                _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1
                };
            }
        }
        #endregion
        #endregion

        #endregion

        #endregion

        #region _fdsAuctionDetailsFieldSetTblEndDatetime_Container table element
        /// <summary>
        /// Builds the end datetime table with the same steps as the start table: create once,
        /// parent to _fdsAuctionDetailsFieldSet, then build and add its single row.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerElement()
        {
            if (_fdsAuctionDetailsFieldSetTblEndDatetime_Container == null)
            {
                _fdsAuctionDetailsFieldSetTblEndDatetime_Container = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet
                };
                // The collection must exist before the row is added. The row is built after the
                // table field is set, so the row's ParentElement is this table.
                _fdsAuctionDetailsFieldSetTblEndDatetime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Element();
                // adding child element _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1 to collection _fdsAuctionDetailsFieldSetTblEndDatetime_Container.ChildElements
                _fdsAuctionDetailsFieldSetTblEndDatetime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1);
            }
        }

        #region Add part 'fdsAuctionDetailsFieldSet_tblEndDatetime_Container' table elements
        #region _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1 element
        /// <summary>
        /// Creates the end row and adds its label, field and validation cells in that order. Each
        /// cell initializer runs just before its Add so the cell captures this row as its parent.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Element()
        {
            // An existing end row is left as it is, so calling this again neither rebuilds nor
            // re-adds its cells.
            if (_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1 == null)
            {
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1",
                    ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_Container
                };
                // The cell collection is created before the first cell is added.
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell1Element();
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1);
                InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2);
                InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3);
            }
        }

        #region _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1 element
        /// <summary>
        /// Creates the end label cell with the "Label NoWrapText" style and adds the end label as
        /// its child once the cell field is set.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell1Element()
        {
            if (_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1 == null)
            {
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1
                };
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs after the cell is assigned, so the label can take
                // this cell as its ParentElement.
                InitializeEndDatetime_LabelElement();
                // adding child element _lblEndDatetime_Label to collection _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1.ChildElements
                _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1.ChildElements.Add(_lblEndDatetime_Label);
            }
        }
        #endregion
        #endregion
        #endregion

        #endregion

        #endregion

        #endregion


        #region Custom Extension Methods

        #region '_fdsAuctionDetailsFieldSetTblStartDatetime_Container' table extension methods
        #region TR row extension methods
        #region Row 1

        #region Cell1

		// /Custom '_lblStartDatetime_Label' label - StartDatetime_Label element custom code
		// /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1' cell - AuctionDetailsFieldSetStartDatetime_ContainerRow1Cell1Element element custom code
		#endregion

        #region Cell2

		// /Custom '_spnStartDatetime_Field' span - StartDatetime_Field element custom code
		// /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2' cell - AuctionDetailsFieldSetStartDatetime_ContainerRow1Cell2Element element custom code
		#endregion

        #region Cell3

		// /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3' cell - AuctionDetailsFieldSetStartDatetime_ContainerRow1Cell3Element element custom code
		#endregion

		// /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1' table row - AuctionDetailsFieldSetStartDatetime_ContainerRow1Element element custom code
		#endregion
        #endregion

        // /Custom '_fdsAuctionDetailsFieldSetTblStartDatetime_Container' table - AuctionDetailsFieldSetStartDatetime_ContainerElement element custom code
        #endregion

        #region '_fdsAuctionDetailsFieldSetTblEndDatetime_Container' table extension methods
        #region TR row extension methods
        #region Row 1

        #region Cell1

		// /Custom '_lblEndDatetime_Label' label - EndDatetime_Label element custom code
		// /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1' cell - AuctionDetailsFieldSetEndDatetime_ContainerRow1Cell1Element element custom code
		#endregion

        #region Cell2

		// /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2' cell - AuctionDetailsFieldSetEndDatetime_ContainerRow1Cell2Element element custom code
		#endregion

        #region Cell3

		// /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3' cell - AuctionDetailsFieldSetEndDatetime_ContainerRow1Cell3Element element custom code
		#endregion

		// /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1' table row - AuctionDetailsFieldSetEndDatetime_ContainerRow1Element element custom code
		#endregion
        #endregion

        // /Custom '_fdsAuctionDetailsFieldSetTblEndDatetime_Container' table - AuctionDetailsFieldSetEndDatetime_ContainerElement element custom code
        #endregion

        #endregion

        #endregion
    }
}
