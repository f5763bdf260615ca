/*
 * Builds, on first use, part of a header table for the event subscription detail view: rows 4 and
 * 5, the cells of rows 3 to 5, and the labels and read-only date boxes inside those cells. Each
 * Initialize method checks its backing field for null, so an element is created once and later
 * calls reuse it. A row method creates the row, then calls each cell method and adds the cells in
 * the order Label, Field, Validation; a cell method creates the cell, then calls the method for
 * its content and adds that element. Each new element copies its parent's field into ParentElement
 * when it is constructed, so a parent must be created before its children. The date boxes are
 * bound to the BeginDate and EndDate nodes of Model.CurrentEventSub.
 */
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Base generated Controller class for Event SubscriptionDetail, not to be changed manually
    /// </summary>
    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
        
    {
        #region Group Elements
        #region HeaderP2Gen
        #region HeaderP2Gen.HeaderTable

        #region HeaderP2Gen.HeaderTable.Row3

        #region HeaderP2Gen.HeaderTable.Row3.Cell2

        #region BeginDate1Gen

        /// <summary>
        /// Initializes Begin Date DateTimeBox element
        /// </summary>
        public virtual void InitializeBeginDate1GenElement()
        {
            // Once the field is set, later calls do nothing, so the box, its ValidateWorkingHours
            // wrapper and the node id are set up only once while the field stays set.
            if (_dtmbBeginDate1Gen == null)
            {
                // One empty wrapper is assigned to both HelpText and Title, so the two properties
                // refer to the same object.
                var helpTextAndTitleWrapper = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so it reads Model.CurrentEventSub again each time it is
                // invoked, while Value takes the BeginDate node once, here. ParentElement takes
                // whatever the row 3, cell 2 field holds right now;
                // InitializeHeaderP2GenHeaderTableRow3Cell2Element assigns that cell before
                // calling this method, but a direct call made earlier would store null.
                _dtmbBeginDate1Gen = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionDetail.dtmbBeginDate1Gen")
                {
                    Controller = this,
                    Id = "dtmbBeginDate1Gen",
                    Name = "dtmbBeginDate1Gen",
                    ValueNode = () => Model.CurrentEventSub.Value.BeginDate,
					IsEnabled = false,
	                                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2,
                    HelpText = helpTextAndTitleWrapper,
                    Title = helpTextAndTitleWrapper,
                    Value = Model.CurrentEventSub.Value.BeginDate
                    
                };
                // This runs after the object initializer because it passes the finished box to
                // ValidateWorkingHours, together with a key built from the model path with
                // underscores. The boolean result is wrapped and stored on the box.
                this._dtmbBeginDate1Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbBeginDate1Gen, "Model_CurrentEventSub_BeginDate"));

                
                    // The node id is attached only when the subscription has a value, the
                    // BeginDate node is not null and that node is enabled. The box itself is
                    // always built with IsEnabled false, so that flag and the node's IsEnabled are
                    // separate settings.
                    if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.BeginDate != null && Model.CurrentEventSub.Value.BeginDate.IsEnabled)
                    {
                        // The identifier wraps the model node and is named after the box id with a
                        // _txt suffix. It is then stored on the node, so the node carries this
                        // element's name.
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.BeginDate);
                        nodeIdentifier.Name = "dtmbBeginDate1Gen_txt";
                        Model.CurrentEventSub.Value.BeginDate.NodeId = nodeIdentifier;
                    }
                
                
            }

            
            
        }

        #endregion BeginDate1Gen


        #endregion HeaderP2Gen.HeaderTable.Row3.Cell2
        #region HeaderP2Gen.HeaderTable.Row3.Cell3

        #endregion HeaderP2Gen.HeaderTable.Row3.Cell3

        #endregion #region HeaderP2Gen.HeaderTable.Row3

        #region HeaderP2Gen.HeaderTable.Row4

        #region HeaderP2Gen.HeaderTable.Row4.Cell1

        #region EndDateGen

        /// <summary>
        /// Initializes End Date Label element
        /// </summary>
        public virtual void InitializeEndDateGenElement()
        {
            // Lazy creation as for the date boxes: the label, and its data-sentencevalues
            // attribute when one is written, are built only while the field is still null.
            if (_lblEndDateGen == null)
            {
                // The literal "End Date" becomes the label's Text, Title and HelpText through one
                // shared wrapper instance.
                var helpTextAndTitleWrapper = new StringValueWrapper("End Date");
                                _lblEndDateGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblEndDateGen")
                    {
                        Controller = this,
                        Id = "lblEndDateGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell1,
                    HelpText = helpTextAndTitleWrapper, 
                    Title = helpTextAndTitleWrapper, 
                    Text = helpTextAndTitleWrapper
                    };

                                // The branch runs only when Text holds a StringFormatValueWrapper.
                                // It turns each entry of Values into an object with an empty Label
                                // and the entry's value, or an empty string when the entry has
                                // none. For example, Values holding "A" and one empty entry give
                                // [{Label "", Value "A"}, {Label "", Value ""}], which is then
                                // written to the label's data-sentencevalues attribute.
                                if (_lblEndDateGen.Text is StringFormatValueWrapper)
                    {
                        var list = new List<object>();
                        var strFormatWrapper = _lblEndDateGen.Text as StringFormatValueWrapper;
                        foreach (var stringValue in strFormatWrapper.Values)
                        {
                            list.Add(new {Label = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
                        }

                        _lblEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                    }
            }
            
        }
        #endregion EndDateGen


        #endregion HeaderP2Gen.HeaderTable.Row4.Cell1
        #region HeaderP2Gen.HeaderTable.Row4.Cell2

        #region EndDate1Gen

        /// <summary>
        /// Initializes End Date DateTimeBox element
        /// </summary>
        public virtual void InitializeEndDate1GenElement()
        {
            // Same pattern as the begin date box, but bound to EndDate and placed in row 4, cell
            // 2.
            if (_dtmbEndDate1Gen == null)
            {
                var helpTextAndTitleWrapper = new StringValueWrapper(string.Empty);
                _dtmbEndDate1Gen = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionDetail.dtmbEndDate1Gen")
                {
                    Controller = this,
                    Id = "dtmbEndDate1Gen",
                    Name = "dtmbEndDate1Gen",
                    ValueNode = () => Model.CurrentEventSub.Value.EndDate,
					IsEnabled = false,
	                                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4TdCell2,
                    HelpText = helpTextAndTitleWrapper,
                    Title = helpTextAndTitleWrapper,
                    Value = Model.CurrentEventSub.Value.EndDate
                    
                };
                // The key passed to ValidateWorkingHours here is "Model_CurrentEventSub_EndDate";
                // it matches the EndDate path used by ValueNode.
                this._dtmbEndDate1Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbEndDate1Gen, "Model_CurrentEventSub_EndDate"));

                
                    // As for BeginDate, the EndDate node gets an identifier named
                    // dtmbEndDate1Gen_txt only if the subscription has a value and the node exists
                    // and is enabled.
                    if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.EndDate != null && Model.CurrentEventSub.Value.EndDate.IsEnabled)
                    {
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.EndDate);
                        nodeIdentifier.Name = "dtmbEndDate1Gen_txt";
                        Model.CurrentEventSub.Value.EndDate.NodeId = nodeIdentifier;
                    }
                
                
            }

            
            
        }

        #endregion EndDate1Gen


        #endregion HeaderP2Gen.HeaderTable.Row4.Cell2
        #region HeaderP2Gen.HeaderTable.Row4.Cell3

        #endregion HeaderP2Gen.HeaderTable.Row4.Cell3

        #endregion #region HeaderP2Gen.HeaderTable.Row4

        #region HeaderP2Gen.HeaderTable.Row5

        #region HeaderP2Gen.HeaderTable.Row5.Cell1

        #region EventGen

        /// <summary>
        /// Initializes Event Label element
        /// </summary>
        public virtual void InitializeEventGenElement()
        {
            // Builds the "Event" label for row 5, cell 1 once, using the same steps as the End
            // Date label.
            if (_lblEventGen == null)
            {
                var helpTextAndTitleWrapper = new StringValueWrapper("Event");
                                _lblEventGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblEventGen")
                    {
                        Controller = this,
                        Id = "lblEventGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow5TdCell1,
                    HelpText = helpTextAndTitleWrapper, 
                    Title = helpTextAndTitleWrapper, 
                    Text = helpTextAndTitleWrapper
                    };

                                // Same conversion as for the End Date label: each entry of a
                                // StringFormatValueWrapper becomes a pair with an empty Label,
                                // serialized into data-sentencevalues.
                                if (_lblEventGen.Text is StringFormatValueWrapper)
                    {
                        var list = new List<object>();
                        var strFormatWrapper = _lblEventGen.Text as StringFormatValueWrapper;
                        foreach (var stringValue in strFormatWrapper.Values)
                        {
                            list.Add(new {Label = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
                        }

                        _lblEventGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                    }
            }
            
        }
        #endregion EventGen


        #endregion HeaderP2Gen.HeaderTable.Row5.Cell1
        #region HeaderP2Gen.HeaderTable.Row5.Cell2

        #endregion HeaderP2Gen.HeaderTable.Row5.Cell2
        #region HeaderP2Gen.HeaderTable.Row5.Cell3

        #endregion HeaderP2Gen.HeaderTable.Row5.Cell3

        #endregion #region HeaderP2Gen.HeaderTable.Row5

        /// <summary>
        /// Creates the Field cell for row 3, column 2 and puts the begin date box in it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 ==  null)
            {
                // The cell is assigned before InitializeBeginDate1GenElement runs, because the box
                // reads this field as its ParentElement. The cell's own ParentElement is row 3 as
                // it stands at this moment, so that row needs to exist first.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
                };
                // The object initializer does not set ChildElements, so a new collection is
                // assigned here before Add is called.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeBeginDate1GenElement();
                // If an earlier call already built the box, InitializeBeginDate1GenElement does
                // nothing and the existing box is added here.
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_dtmbBeginDate1Gen);

                
            }

        }
        
        /// <summary>
        /// Creates the Validation cell for row 3, column 3. Unlike the Label and Field cells, this
        /// code gives it no ChildElements collection and no content.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell3Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
                };
                
            }

        }
        
        /// <summary>
        /// Creates row 4 of the header table under the table field and fills it with its three
        /// cells.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow4 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable
                };
                // A new cell collection is assigned before the Add calls. Adds happen only on the
                // first, creating call, so the row does not get the same cells twice.
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
                
                // Cells are created and added in column order 1, 2, 3, which gives Label, Field,
                // Validation. Each cell method runs after the row field is set, so each cell's
                // ParentElement points at this row.
                InitializeHeaderP2GenHeaderTableRow4Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
                InitializeHeaderP2GenHeaderTableRow4Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
                InitializeHeaderP2GenHeaderTableRow4Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);

                
            }

        }
        
        /// <summary>
        /// Creates the Label cell for row 4, column 1 and puts the End Date label in it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4
                };
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell is assigned before the label is built, because the label stores this
                // cell as its ParentElement.
                InitializeEndDateGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblEndDateGen);

                
            }

        }
        
        /// <summary>
        /// Creates the Field cell for row 4, column 2 and puts the end date box in it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4
                };
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The end date box reads this cell field as its parent, so the cell is assigned
                // first. If the box already exists, that box is added.
                InitializeEndDate1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_dtmbEndDate1Gen);

                
            }

        }
        
        /// <summary>
        /// Creates the Validation cell for row 4, column 3. As in row 3, it has no child collection
        /// and no content here.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell3Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow4
                };
                
            }

        }
        
        /// <summary>
        /// Creates row 5 under the header table and adds its cells, using the same steps as row 4.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow5 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable
                };
                // Cell order is again Label, Field, Validation, so the Event label, the catalog
                // name element and an empty validation cell appear in that order.
                _fdsHeaderP2GenTblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection();
                
                InitializeHeaderP2GenHeaderTableRow5Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1);
                InitializeHeaderP2GenHeaderTableRow5Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2);
                InitializeHeaderP2GenHeaderTableRow5Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3);

                
            }

        }
        
        /// <summary>
        /// Creates the Label cell for row 5, column 1 and puts the Event label in it.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell1Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow5
                };
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The Event label takes this cell as its ParentElement, so the cell is assigned
                // before the label is built.
                InitializeEventGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(_lblEventGen);

                
            }

        }
        
        /// <summary>
        /// Creates the Field cell for row 5, column 2, which holds the catalog name element instead
        /// of a date box.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell2Element()
        {

            if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 ==  null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow5
                };
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // InitializeCatalogNameGenElement is called after the cell field is set, and its
                // element, _txtCatalogNameGen, becomes the cell's only child.
                InitializeCatalogNameGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(_txtCatalogNameGen);

                
            }

        }
        
        #endregion HeaderP2Gen.HeaderTable
		#endregion HeaderP2Gen
        #endregion Group Elements
   }
   
}
